-- Stored procedures of Delivery (chain-store delivery invoice and its draft list).
-- Called by position from the C# callers (ChainInvoice.cs:288, ChainInvoice.Load.cs:230, QueryInvoiceChain.cs:25).
DELIMITER $$

-- Chain-store (门店) search for ChainInvoice's dgven popup: customers flagged 连锁门店 (IsLock=1).
-- indate/docname = the partner's earliest licence expiry and that licence's name (2099-12-31 when none is on file).
DROP PROCEDURE IF EXISTS sp_type_validate_enterprise_chain$$
CREATE PROCEDURE sp_type_validate_enterprise_chain(IN p_validate VARCHAR(255))
BEGIN
  SELECT e.BusiId AS busiid, e.eCode AS ecode, e.eName AS ename,
         IFNULL(e.LegalByName, '') AS legalbyname, IFNULL(e.SalePhone, '') AS salephone,
         e.IsFor AS isfor, e.IsSale AS issale,
         IFNULL((SELECT d.DocName FROM tb_enterprise_doc d
                  WHERE d.BusiId = e.BusiId AND STR_TO_DATE(LEFT(d.EndDate, 10), '%Y-%m-%d') IS NOT NULL AND LEFT(d.EndDate, 4) <> '0000'
                  ORDER BY STR_TO_DATE(LEFT(d.EndDate, 10), '%Y-%m-%d') LIMIT 1), '') AS docname,
         IFNULL((SELECT MIN(STR_TO_DATE(LEFT(d.EndDate, 10), '%Y-%m-%d')) FROM tb_enterprise_doc d
                  WHERE d.BusiId = e.BusiId AND STR_TO_DATE(LEFT(d.EndDate, 10), '%Y-%m-%d') IS NOT NULL AND LEFT(d.EndDate, 4) <> '0000'),
                DATE('2099-12-31')) AS indate,
         IFNULL(e.ShipAddress, '') AS shipaddress,
         COALESCE(g.Limit_Scalar, t.Limit_Scalar, 0) AS limit_scalar
    FROM tb_enterprise e
    LEFT JOIN tb_enterprise_grade g ON g.GradeId = e.GradeId
    LEFT JOIN tb_enterprise_type t ON t.TypeId = e.TypeId
   WHERE e.IsSale = 1 AND e.IsLock = 1 AND e.States = 0 AND e.IsRoval = 3
     AND (UPPER(e.eCode) LIKE p_validate OR UPPER(e.eName) LIKE p_validate OR UPPER(IFNULL(e.Spell, '')) LIKE p_validate)
   ORDER BY e.eCode;
END$$

-- Batches of the department (p_orgcode) that the chain store (p_customer_id) can be invoiced from.
-- scalar (可开数量) = department stock less unapproved picked lines (tb_invoice) and type 6/14 reservations;
-- history_price = the last price to that store, else the ware's LockPrice, else its SalePrice;
-- hemp_scalar = this month's quantity of the ware already posted to the store (orders 5, submitted or approved).
DROP PROCEDURE IF EXISTS sp_type_invoice_wares_chain$$
CREATE PROCEDURE sp_type_invoice_wares_chain(IN p_keywords VARCHAR(255), IN p_customer_id BIGINT, IN p_orgcode VARCHAR(255))
BEGIN
  SELECT x.* FROM (
    SELECT w.Code AS code, w.TradeName AS tradename, w.Specs AS specs, w.EnterPrise AS enterprise,
           IFNULL(w.Piece, 1) AS piece, c.Batch AS batch, w.Unit AS unit,
           h.Scalar
             - IFNULL((SELECT SUM(i.Scalar) FROM tb_invoice i
                        WHERE i.BatchID = b.BatchID AND i.StoreID = b.StoreID AND i.DepartNo = h.DepartNo), 0)
             - IFNULL((SELECT SUM(r.Scalar) FROM tb_reserve r
                        WHERE r.BatchID = b.BatchID AND r.StoreID = b.StoreID AND r.DepartNo = h.DepartNo
                          AND r.Order_Type IN (6, 14)), 0) AS scalar,
           c.InDate AS indate,
           COALESCE((SELECT l.OpenPrice FROM tb_invoice_lastprice l
                      WHERE l.ID = w.Id AND l.BusiID = p_customer_id ORDER BY l.CreateDate DESC LIMIT 1),
                    NULLIF(w.LockPrice, 0), w.SalePrice) AS history_price,
           w.LockPrice AS lockprice, w.MinPrice AS minprice, w.SalePrice AS saleprice, w.BidPrice AS bidprice,
           w.RetailPrice AS retailprice, k.Scalar AS total_scalar, w.Validity AS validity, st.Store_Name AS store_name,
           b.LastPrice AS lastprice, h.CostPrice AS costprice, w.Holder AS holder, w.DrugNumber AS drugnumber,
           w.Id AS id, c.ProDate AS prodate, b.StoreID AS storeid, b.BatchID AS batchid,
           IF(IFNULL(w.Category, '') LIKE '%含麻%' OR IFNULL(w.Prop, '') LIKE '%含麻%', 1, 0) AS ishemp,
           IFNULL((SELECT COALESCE(g.Limit_Scalar, t.Limit_Scalar, 0) FROM tb_enterprise e
                     LEFT JOIN tb_enterprise_grade g ON g.GradeId = e.GradeId
                     LEFT JOIN tb_enterprise_type t ON t.TypeId = e.TypeId
                    WHERE e.BusiId = p_customer_id), 0) AS hemp_max,
           IFNULL((SELECT SUM(rd.Scalar) FROM tb_invoice_refer_detailed rd
                     JOIN tb_invoice_refer_head rh ON rh.OrderId = rd.OrderId
                    WHERE rd.ID = w.Id AND rh.BusiID = p_customer_id AND rh.Order_Type = 5 AND rh.States IN (1, 2)
                      AND rh.CreateDate >= DATE_FORMAT(CURDATE(), '%Y-%m-01')), 0) AS hemp_scalar
      FROM tb_wares w
      JOIN tb_batch b ON b.ID = w.Id
      JOIN tb_batch_info c ON c.BatchID = b.BatchID
      JOIN tb_stocks_depart h ON h.BatchID = b.BatchID AND h.DepartNo = p_orgcode
      JOIN tb_stocks k ON k.ID = w.Id
      JOIN tb_storehouse st ON st.StoreId = b.StoreID AND st.InUse = 0
     WHERE w.States = 1 AND w.IsRoval = 3
       AND (UPPER(w.Code) LIKE p_keywords OR UPPER(w.TradeName) LIKE p_keywords OR UPPER(IFNULL(w.Spell, '')) LIKE p_keywords)
  ) x
  WHERE x.scalar > 0
  ORDER BY x.code, x.indate;
END$$

-- The operator's chain-delivery invoices (tb_invoice_head, Order_Type 4, PlatForm 3) created in the date range.
DROP PROCEDURE IF EXISTS sp_query_temp_invoice_chain$$
CREATE PROCEDURE sp_query_temp_invoice_chain(IN p_startdate DATETIME, IN p_enddate DATETIME, IN p_userid BIGINT)
BEGIN
  SELECT o.OrgName AS orgname, h.OrderId AS orderid, u.User_Name AS user_name, h.CreateDate AS createdate,
         IFNULL(h.SaleMan, '') AS saleman, h.Amount AS amount,
         CASE h.States WHEN 0 THEN '草拟' WHEN 1 THEN '已提交' WHEN 2 THEN '已审核' ELSE '' END AS states,
         e.eName AS ename, IFNULL(h.PayWay, '') AS payway, IFNULL(h.Fetch_Way, '') AS fetch_way,
         d.Depart_Name AS depart_name, IFNULL(h.LegalByName, '') AS legalbyname, h.Related_ID AS related_id,
         IFNULL(h.Remarks, '') AS remarks, h.Rate AS rate, h.BusiID AS busiid, h.DepartNo AS departno,
         h.Order_Type AS order_type
    FROM tb_invoice_head h
    LEFT JOIN tb_organ o ON o.OrgId = h.OrgID
    LEFT JOIN client_users u ON u.User_Id = h.User_ID
    LEFT JOIN tb_enterprise e ON e.BusiId = h.BusiID
    LEFT JOIN tb_department d ON d.DepartNo = h.DepartNo
   WHERE h.Order_Type = 4 AND h.PlatForm = 3 AND h.User_ID = p_userid
     AND h.CreateDate >= DATE(p_startdate) AND h.CreateDate < DATE(p_enddate) + INTERVAL 1 DAY
   ORDER BY h.OrderId;
END$$

DELIMITER ;
