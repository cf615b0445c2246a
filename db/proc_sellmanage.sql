-- Procedures of SellManage and the partner look-ups that Finance and Query share.
-- Called by position (CALL name(?,...)); parameters are prefixed p_ so they never shadow columns.
-- indate/docname of a partner: its earliest real licence expiry in tb_enterprise_doc
-- (EndDate is text: empty and '0000-00-00' values are skipped; none gives 2099-12-31).
DELIMITER $$

-- Supplier search: one '%X%' text (callers name it en_name, _SearchCriteria, en).
DROP PROCEDURE IF EXISTS sp_type_validate_enterprise $$
CREATE PROCEDURE sp_type_validate_enterprise(IN p_str VARCHAR(255))
BEGIN
  SELECT e.BusiId AS busiid, e.eCode AS ecode, e.eName AS ename,
         IFNULL(e.LegalByName, e.LinkMan) AS legalbyname, IFNULL(e.SalePhone, e.Phone) AS salephone,
         e.IsFor AS isfor, e.IsSale AS issale,
         IFNULL((SELECT d.DocName FROM tb_enterprise_doc d
                  WHERE d.BusiId = e.BusiId AND d.EndDate > '1900-01-01'
                  ORDER BY CAST(LEFT(d.EndDate, 10) AS DATE) LIMIT 1), '') AS docname,
         IFNULL((SELECT MIN(CAST(LEFT(d.EndDate, 10) AS DATE)) FROM tb_enterprise_doc d
                  WHERE d.BusiId = e.BusiId AND d.EndDate > '1900-01-01'), DATE('2099-12-31')) AS indate
    FROM tb_enterprise e
   WHERE e.IsFor = 1
     AND (UPPER(e.eCode) LIKE p_str OR UPPER(e.eName) LIKE p_str OR UPPER(e.Spell) LIKE p_str)
   ORDER BY e.eCode;
END $$

-- Customer search: one '%X%' text (seven callers, seven names: prm_str, str, wd, str_key, EnInfo, @ename, @input).
DROP PROCEDURE IF EXISTS sp_type_validate_enterprise_sale $$
CREATE PROCEDURE sp_type_validate_enterprise_sale(IN p_str VARCHAR(255))
BEGIN
  SELECT e.BusiId AS busiid, e.eCode AS ecode, e.eName AS ename,
         IFNULL(e.LegalByName, e.LinkMan) AS legalbyname, IFNULL(e.SalePhone, e.Phone) AS salephone,
         e.IsFor AS isfor, e.IsSale AS issale,
         IFNULL((SELECT d.DocName FROM tb_enterprise_doc d
                  WHERE d.BusiId = e.BusiId AND d.EndDate > '1900-01-01'
                  ORDER BY CAST(LEFT(d.EndDate, 10) AS DATE) LIMIT 1), '') AS docname,
         IFNULL((SELECT MIN(CAST(LEFT(d.EndDate, 10) AS DATE)) FROM tb_enterprise_doc d
                  WHERE d.BusiId = e.BusiId AND d.EndDate > '1900-01-01'), DATE('2099-12-31')) AS indate,
         IFNULL(e.ShipAddress, '') AS shipaddress,
         IFNULL(g.Limit_Scalar, IFNULL(t.Limit_Scalar, 0)) AS limit_scalar
    FROM tb_enterprise e
    LEFT JOIN tb_enterprise_grade g ON g.GradeId = e.GradeId
    LEFT JOIN tb_enterprise_type t ON t.TypeId = e.TypeId
   WHERE e.IsSale = 1
     AND (UPPER(e.eCode) LIKE p_str OR UPPER(e.eName) LIKE p_str OR UPPER(e.Spell) LIKE p_str)
   ORDER BY e.eCode;
END $$

-- Batches a customer can be invoiced from, in one department: (text '%X%', customer BusiID, DepartNo).
-- scalar (可开数量) = department stock - pending invoice lines (tb_invoice) - reservations other than
-- type 4 (type-4 reservations repeat the posted invoice's tb_invoice lines).
DROP PROCEDURE IF EXISTS sp_type_invoice_wares $$
CREATE PROCEDURE sp_type_invoice_wares(IN p_str VARCHAR(255), IN p_busi_id BIGINT, IN p_org_code VARCHAR(255))
BEGIN
  -- ishemp is read as a check box and compared with "True": it is returned as a TINYINT(1) column (a bool to the client).
  DROP TEMPORARY TABLE IF EXISTS tmp_invoice_wares;
  CREATE TEMPORARY TABLE tmp_invoice_wares (ishemp TINYINT(1) NOT NULL DEFAULT 0)
  SELECT * FROM (
    SELECT w.Code AS code, w.TradeName AS tradename, w.Specs AS specs, w.EnterPrise AS enterprise,
           IFNULL(w.Piece, 1) AS piece, c.Batch AS batch, w.Unit AS unit,
           h.Scalar
             - IFNULL((SELECT SUM(i.Scalar) FROM tb_invoice i
                        WHERE i.BatchID = b.BatchID AND i.StoreID = b.StoreID AND i.DepartNo = p_org_code), 0)
             - IFNULL((SELECT SUM(r.Scalar) FROM tb_reserve r
                        WHERE r.BatchID = b.BatchID AND r.StoreID = b.StoreID AND r.DepartNo = p_org_code
                          AND r.Order_Type <> 4), 0) AS scalar,
           c.InDate AS indate,
           IFNULL((SELECT l.OpenPrice FROM tb_invoice_lastprice l
                    WHERE l.ID = w.Id AND l.BusiID = p_busi_id
                    ORDER BY l.CreateDate DESC LIMIT 1), w.SalePrice) AS history_price,
           w.MinPrice AS minprice, w.SalePrice AS saleprice, w.BidPrice AS bidprice, w.RetailPrice AS retailprice,
           IFNULL(k.Scalar, 0) AS total_scalar, w.Validity AS validity, IFNULL(st.Store_Name, '') AS store_name,
           b.LastPrice AS lastprice, h.CostPrice AS costprice, w.Holder AS holder, w.DrugNumber AS drugnumber,
           w.Id AS id, c.ProDate AS prodate, b.StoreID AS storeid, b.BatchID AS batchid,
           IF(IFNULL(w.Category, '') LIKE '%含麻%' OR IFNULL(w.Prop, '') LIKE '%含麻%', 1, 0) AS ishemp,
           IFNULL((SELECT IFNULL(g.Limit_Scalar, IFNULL(t.Limit_Scalar, 0)) FROM tb_enterprise e
                     LEFT JOIN tb_enterprise_grade g ON g.GradeId = e.GradeId
                     LEFT JOIN tb_enterprise_type t ON t.TypeId = e.TypeId
                    WHERE e.BusiId = p_busi_id), 0) AS hemp_max,
           IFNULL((SELECT SUM(d.Scalar) FROM tb_invoice_refer_head rh
                     JOIN tb_invoice_refer_detailed d ON d.OrderId = rh.OrderId
                    WHERE rh.BusiID = p_busi_id AND rh.States = 2 AND d.ID = w.Id
                      AND rh.CreateDate >= DATE_FORMAT(CURDATE(), '%Y-%m-01')), 0) AS hemp_scalar
      FROM tb_wares w
      JOIN tb_batch_info c ON c.ID = w.Id
      JOIN tb_batch b ON b.BatchID = c.BatchID
      JOIN tb_stocks_depart h ON h.BatchID = b.BatchID AND h.DepartNo = p_org_code
      LEFT JOIN tb_stocks k ON k.ID = w.Id
      LEFT JOIN tb_storehouse st ON st.StoreId = b.StoreID
     WHERE w.States = 1 AND w.IsRoval = 3
       AND (UPPER(w.Code) LIKE p_str OR UPPER(w.TradeName) LIKE p_str OR UPPER(w.Spell) LIKE p_str)
  ) x
  WHERE x.scalar > 0;
  SELECT * FROM tmp_invoice_wares t ORDER BY t.code, t.indate;
  DROP TEMPORARY TABLE tmp_invoice_wares;
END $$

DELIMITER ;
