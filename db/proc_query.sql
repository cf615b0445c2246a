-- Procedures of the Query module. Called by position; parameters are prefixed p_
-- so they never shadow columns. Date ranges take whole days: from the start day to the end day inclusive.
-- Documents: purchases = tb_roval_head/detailed (3 验收入库, 6 采购退货 with the quantity going out; States 3 = approved),
-- sales = tb_invoice_refer_head/detailed (5 销售, 8 冲票, 9 退货 with signed quantities; States 2 = approved),
-- losses = tb_overflowloss_head/detailed (14).

DELIMITER $$

-- 单品流向, purchases (QueryNewWater {id, beginDate, endDate}): approved purchase lines of one ware.
DROP PROCEDURE IF EXISTS sp_single_purcharse $$
CREATE PROCEDURE sp_single_purcharse(IN p_id BIGINT, IN p_beginDate DATETIME, IN p_endDate DATETIME)
BEGIN
  SELECT h.ReceivDate AS createdate, h.OrderId AS orderid,
         CASE h.Order_Type WHEN 6 THEN '采购退货' ELSE '采购入库' END AS order_type,
         e.eName AS ename, w.TradeName AS tradename, w.Specs AS specs, w.EnterPrise AS enterprise, d.Batch AS batch,
         CASE WHEN h.Order_Type = 6 THEN -ABS(d.Scalar) ELSE d.Scalar END AS scalar, d.OpenPrice AS openprice,
         CASE WHEN h.Order_Type = 6 THEN -ABS(d.Amount) ELSE d.Amount END AS amount, d.Indate AS indate, d.ProDate AS prodate
    FROM tb_roval_head h
    JOIN tb_roval_detailed d ON d.OrderId = h.OrderId
    JOIN tb_wares w ON w.Id = d.ID
    LEFT JOIN tb_enterprise e ON e.BusiId = h.BusiID
   WHERE d.ID = p_id AND h.Order_Type IN (3, 6) AND h.States = 3
     AND h.ReceivDate >= DATE(p_beginDate) AND h.ReceivDate < DATE(p_endDate) + INTERVAL 1 DAY
   ORDER BY h.ReceivDate, h.OrderId, d.RecNo;
END $$

-- 单品流向, sales (QueryNewWater {id, beginDate, endDate}): approved sales lines of one ware (ename = customer).
DROP PROCEDURE IF EXISTS sp_single_sale $$
CREATE PROCEDURE sp_single_sale(IN p_id BIGINT, IN p_beginDate DATETIME, IN p_endDate DATETIME)
BEGIN
  SELECT h.ReceivDate AS createdate, h.OrderId AS orderid, e.eName AS ename,
         CASE h.Order_Type WHEN 8 THEN '销售冲票' WHEN 9 THEN '销售退货' ELSE '销售' END AS order_type,
         w.TradeName AS tradename, w.Specs AS specs, w.EnterPrise AS enterprise, d.Batch AS batch,
         d.Scalar AS scalar, d.OpenPrice AS openprice, d.Amount AS amount, d.Indate AS indate, d.ProDate AS prodate
    FROM tb_invoice_refer_head h
    JOIN tb_invoice_refer_detailed d ON d.OrderId = h.OrderId
    JOIN tb_wares w ON w.Id = d.ID
    LEFT JOIN tb_enterprise e ON e.BusiId = h.BusiID
   WHERE d.ID = p_id AND h.Order_Type IN (5, 8, 9) AND h.States = 2
     AND h.ReceivDate >= DATE(p_beginDate) AND h.ReceivDate < DATE(p_endDate) + INTERVAL 1 DAY
   ORDER BY h.ReceivDate, h.OrderId, d.RecNo;
END $$

-- 单品流向, stock (QueryNewWater {id}): the ware's stock per batch and store, empty batches left out.
DROP PROCEDURE IF EXISTS sp_single_stocks $$
CREATE PROCEDURE sp_single_stocks(IN p_id BIGINT)
BEGIN
  SELECT w.TradeName AS tradename, w.Specs AS specs, w.EnterPrise AS enterprise, c.Batch AS batch,
         b.Scalar AS scalar, b.LastPrice AS lastprice, c.ProDate AS prodate, c.InDate AS indate
    FROM tb_batch b
    JOIN tb_batch_info c ON c.BatchID = b.BatchID
    JOIN tb_wares w ON w.Id = b.ID
   WHERE b.ID = p_id AND b.Scalar <> 0
   ORDER BY c.InDate, b.BatchID, b.StoreID;
END $$

-- 供应商查询, purchases (QuerySuplies {sd, ed, busiid}): approved purchase lines from one supplier.
DROP PROCEDURE IF EXISTS sp_suplies_purcharse $$
CREATE PROCEDURE sp_suplies_purcharse(IN p_sd DATETIME, IN p_ed DATETIME, IN p_busiid BIGINT)
BEGIN
  SELECT h.ReceivDate AS createdate, h.OrderId AS orderid, e.eName AS ename, w.Code AS code, w.TradeName AS tradename,
         w.Specs AS specs, w.EnterPrise AS enterprise, w.Unit AS unit, d.Batch AS batch,
         CASE WHEN h.Order_Type = 6 THEN -ABS(d.Scalar) ELSE d.Scalar END AS scalar, d.OpenPrice AS openprice,
         CASE WHEN h.Order_Type = 6 THEN -ABS(d.Amount) ELSE d.Amount END AS amount,
         IFNULL(k.LastPrice, 0) AS lastprice,
         CASE h.Order_Type WHEN 6 THEN '采购退货' ELSE '采购入库' END AS order_type,
         w.Piece AS piece, w.Holder AS holder, w.DrugNumber AS drugnumber, w.Id AS id
    FROM tb_roval_head h
    JOIN tb_roval_detailed d ON d.OrderId = h.OrderId
    JOIN tb_wares w ON w.Id = d.ID
    LEFT JOIN tb_enterprise e ON e.BusiId = h.BusiID
    LEFT JOIN tb_stocks k ON k.ID = d.ID
   WHERE h.BusiID = p_busiid AND h.Order_Type IN (3, 6) AND h.States = 3
     AND h.ReceivDate >= DATE(p_sd) AND h.ReceivDate < DATE(p_ed) + INTERVAL 1 DAY
   ORDER BY h.ReceivDate, h.OrderId, d.RecNo;
END $$

-- 供应商查询, sales (QuerySuplies {sd, ed, busiid}): approved sales, in the range, of the batches bought from the
-- supplier (ename = customer); cost = quantity x cost price, limitprice = the ware's lowest price.
DROP PROCEDURE IF EXISTS sp_suplies_sale $$
CREATE PROCEDURE sp_suplies_sale(IN p_sd DATETIME, IN p_ed DATETIME, IN p_busiid BIGINT)
BEGIN
  SELECT h.ReceivDate AS createdate, h.OrderId AS orderid, e.eName AS ename, w.Code AS code, w.TradeName AS tradename,
         w.Specs AS specs, w.EnterPrise AS enterprise, w.Unit AS unit, d.Batch AS batch, d.Scalar AS scalar,
         d.OpenPrice AS openprice, d.Amount AS amount, d.Scalar * d.CostPrice AS cost, d.Profit AS profit,
         w.MinPrice AS limitprice,
         CASE h.Order_Type WHEN 8 THEN '销售冲票' WHEN 9 THEN '销售退货' ELSE '销售' END AS order_type,
         w.Piece AS piece, w.Holder AS holder, w.DrugNumber AS drugnumber, w.Id AS id
    FROM tb_invoice_refer_head h
    JOIN tb_invoice_refer_detailed d ON d.OrderId = h.OrderId
    JOIN tb_wares w ON w.Id = d.ID
    LEFT JOIN tb_enterprise e ON e.BusiId = h.BusiID
   WHERE h.Order_Type IN (5, 8, 9) AND h.States = 2
     AND h.ReceivDate >= DATE(p_sd) AND h.ReceivDate < DATE(p_ed) + INTERVAL 1 DAY
     AND d.BatchID IN (SELECT rd.BatchID FROM tb_roval_head rh JOIN tb_roval_detailed rd ON rd.OrderId = rh.OrderId
                        WHERE rh.BusiID = p_busiid AND rh.Order_Type = 3 AND rh.States = 3)
   ORDER BY h.ReceivDate, h.OrderId, d.RecNo;
END $$

-- 供应商查询, stock (QuerySuplies {sd, ed, busiid}): current stock of the batches bought from the supplier in the range.
DROP PROCEDURE IF EXISTS sp_suplies_stocks $$
CREATE PROCEDURE sp_suplies_stocks(IN p_sd DATETIME, IN p_ed DATETIME, IN p_busiid BIGINT)
BEGIN
  SELECT w.Code AS code, w.TradeName AS tradename, w.Specs AS specs, w.EnterPrise AS enterprise, w.Unit AS unit,
         c.Batch AS batch, b.Scalar AS scalar, b.LastPrice AS lastprice, w.Piece AS piece, w.Holder AS holder,
         w.DrugNumber AS drugnumber, w.Id AS id
    FROM tb_batch b
    JOIN tb_batch_info c ON c.BatchID = b.BatchID
    JOIN tb_wares w ON w.Id = b.ID
   WHERE b.Scalar <> 0
     AND b.BatchID IN (SELECT rd.BatchID FROM tb_roval_head rh JOIN tb_roval_detailed rd ON rd.OrderId = rh.OrderId
                        WHERE rh.BusiID = p_busiid AND rh.Order_Type = 3 AND rh.States = 3
                          AND rh.ReceivDate >= DATE(p_sd) AND rh.ReceivDate < DATE(p_ed) + INTERVAL 1 DAY)
   ORDER BY w.Code, c.Batch, b.StoreID;
END $$

-- 商品跟踪 (QueryTrace {start, end, waresid, batch '%x%'}): every approved document line of one ware whose batch
-- matches, purchases first, then sales, then losses, each by date; after each of the three a subtotal row whose
-- remarks is '采购合计' / '销售合计' / '报损合计' (quantity and amount summed, the other columns empty).
DROP PROCEDURE IF EXISTS sp_trace $$
CREATE PROCEDURE sp_trace(IN p_start DATE, IN p_end DATE, IN p_waresid BIGINT, IN p_batch VARCHAR(255))
BEGIN
  SELECT IF(t.k IS NULL, CONCAT(ELT(t.sortno, '采购', '销售', '报损'), '合计'), t.remarks) AS remarks,
         IF(t.k IS NULL, NULL, t.orderid) AS orderid, IF(t.k IS NULL, NULL, t.createdate) AS createdate,
         IF(t.k IS NULL, NULL, t.ename) AS ename, t.scalar, IF(t.k IS NULL, NULL, t.openprice) AS openprice,
         t.amount, IF(t.k IS NULL, NULL, t.saleman) AS saleman, IF(t.k IS NULL, NULL, t.batch) AS batch,
         IF(t.k IS NULL, NULL, t.prodate) AS prodate, IF(t.k IS NULL, NULL, t.indate) AS indate,
         IF(t.k IS NULL, NULL, t.user_name) AS user_name, IF(t.k IS NULL, NULL, t.departno) AS departno,
         t.waresid, IF(t.k IS NULL, NULL, t.order_type) AS order_type
    FROM (
      SELECT l.sortno, l.k, MAX(l.remarks) AS remarks, MAX(l.orderid) AS orderid, MAX(l.createdate) AS createdate,
             MAX(l.ename) AS ename, SUM(l.scalar) AS scalar, MAX(l.openprice) AS openprice, SUM(l.amount) AS amount,
             MAX(l.saleman) AS saleman, MAX(l.batch) AS batch, MAX(l.prodate) AS prodate, MAX(l.indate) AS indate,
             MAX(l.user_name) AS user_name, MAX(l.departno) AS departno, MAX(l.waresid) AS waresid,
             MAX(l.order_type) AS order_type
        FROM (
          SELECT 1 AS sortno, CONCAT(DATE_FORMAT(h.ReceivDate, '%Y%m%d%H%i%s'), LPAD(h.OrderId, 11, '0'), LPAD(d.RecNo, 6, '0')) AS k,
                 IFNULL(h.Remarks, '') AS remarks, h.OrderId AS orderid, h.ReceivDate AS createdate, e.eName AS ename,
                 CASE WHEN h.Order_Type = 6 THEN -ABS(d.Scalar) ELSE d.Scalar END AS scalar, d.OpenPrice AS openprice,
                 CASE WHEN h.Order_Type = 6 THEN -ABS(d.Amount) ELSE d.Amount END AS amount, h.Buyer AS saleman,
                 d.Batch AS batch, d.ProDate AS prodate, d.Indate AS indate, u.User_Name AS user_name,
                 h.DepartNo AS departno, d.ID AS waresid,
                 CASE h.Order_Type WHEN 6 THEN '采购退货' ELSE '采购入库' END AS order_type
            FROM tb_roval_head h JOIN tb_roval_detailed d ON d.OrderId = h.OrderId
            LEFT JOIN tb_enterprise e ON e.BusiId = h.BusiID LEFT JOIN client_users u ON u.User_Id = h.User_ID
           WHERE d.ID = p_waresid AND IFNULL(d.Batch, '') LIKE p_batch AND h.Order_Type IN (3, 6) AND h.States = 3
             AND h.ReceivDate >= p_start AND h.ReceivDate < p_end + INTERVAL 1 DAY
          UNION ALL
          SELECT 2, CONCAT(DATE_FORMAT(h.ReceivDate, '%Y%m%d%H%i%s'), LPAD(h.OrderId, 11, '0'), LPAD(d.RecNo, 6, '0')),
                 IFNULL(h.Remarks, ''), h.OrderId, h.ReceivDate, e.eName, d.Scalar, d.OpenPrice, d.Amount, h.SaleMan,
                 d.Batch, d.ProDate, d.Indate, u.User_Name, h.DepartNo, d.ID,
                 CASE h.Order_Type WHEN 8 THEN '销售冲票' WHEN 9 THEN '销售退货' ELSE '销售' END
            FROM tb_invoice_refer_head h JOIN tb_invoice_refer_detailed d ON d.OrderId = h.OrderId
            LEFT JOIN tb_enterprise e ON e.BusiId = h.BusiID LEFT JOIN client_users u ON u.User_Id = h.User_ID
           WHERE d.ID = p_waresid AND IFNULL(d.Batch, '') LIKE p_batch AND h.Order_Type IN (5, 8, 9) AND h.States = 2
             AND h.ReceivDate >= p_start AND h.ReceivDate < p_end + INTERVAL 1 DAY
          UNION ALL
          SELECT 3, CONCAT(DATE_FORMAT(h.ReceivDate, '%Y%m%d%H%i%s'), LPAD(h.OrderId, 11, '0'), LPAD(d.RecNo, 6, '0')),
                 IFNULL(h.Remarks, ''), h.OrderId, h.ReceivDate, e.eName, -ABS(d.Scalar), d.OpenPrice, -ABS(d.Amount),
                 h.SaleMan, d.Batch, d.ProDate, d.Indate, u.User_Name, h.DepartNo, d.ID, '报损'
            FROM tb_overflowloss_head h JOIN tb_overflowloss_detailed d ON d.OrderId = h.OrderId
            LEFT JOIN tb_enterprise e ON e.BusiId = h.BusiID LEFT JOIN client_users u ON u.User_Id = h.User_ID
           WHERE d.ID = p_waresid AND IFNULL(d.Batch, '') LIKE p_batch AND h.Order_Type = 14 AND h.States = 4
             AND h.ReceivDate >= p_start AND h.ReceivDate < p_end + INTERVAL 1 DAY
        ) l
       GROUP BY l.sortno, l.k WITH ROLLUP
    ) t
   WHERE t.sortno IS NOT NULL
   ORDER BY t.sortno, t.k IS NULL, t.k;
END $$

-- 报损单查询 (QueryOverFlowLoss {starttime, endtime}): loss documents (14) of every state, by date received.
DROP PROCEDURE IF EXISTS sp_loss_list $$
CREATE PROCEDURE sp_loss_list(IN p_starttime DATETIME, IN p_endtime DATETIME)
BEGIN
  SELECT o.OrgName AS orgname, h.OrderId AS orderid, u.User_Name AS user_name, h.ReceivDate AS createdate,
         h.Amount AS amount,
         CAST(CASE h.States WHEN 1 THEN '等待质检审核' WHEN 2 THEN '等待总经理审核' WHEN 3 THEN '等待财务审核'
              WHEN 4 THEN '已报损' ELSE '草拟' END AS CHAR(20)) AS states,
         IFNULL(d.Depart_Name, o.OrgName) AS depart_name, h.Remarks AS remarks, h.DepartNo AS departno
    FROM tb_overflowloss_head h
    LEFT JOIN tb_organ o ON o.OrgId = h.OrgID
    LEFT JOIN client_users u ON u.User_Id = h.User_ID
    LEFT JOIN (SELECT DepartNo, MIN(Depart_Name) AS Depart_Name FROM tb_department GROUP BY DepartNo) d ON d.DepartNo = h.DepartNo
   WHERE h.Order_Type = 14
     AND h.ReceivDate >= DATE(p_starttime) AND h.ReceivDate < DATE(p_endtime) + INTERVAL 1 DAY
   ORDER BY h.OrderId;
END $$

-- 采购目录 (QueryRovalPutIn {startDate, endDate}): purchase documents 3/6/7 of every state, by date received.
DROP PROCEDURE IF EXISTS sp_query_purcharse_cata $$
CREATE PROCEDURE sp_query_purcharse_cata(IN p_startDate DATETIME, IN p_endDate DATETIME)
BEGIN
  SELECT IFNULL(s.Store_Name, '') AS store_name, o.OrgName AS orgname, r.OrderId AS orderid, u.User_Name AS user_name,
         r.ReceivDate AS receivdate, r.Buyer AS buyer, r.Amount AS amount,
         CASE WHEN r.States = 3 THEN '已审核' ELSE '等待审核' END AS states,
         CASE r.Order_Type WHEN 3 THEN '验收入库单' WHEN 6 THEN '采购退货' ELSE '采购调价' END AS tag,
         r.Related_ID AS related_id, e.eName AS ename, IFNULL(d.Depart_Name, o.OrgName) AS depart_name,
         r.Carrier AS carrier, r.Remarks AS remarks, r.BusiID AS busiid, r.DepartNo AS departno, r.Order_Type AS order_type
    FROM tb_roval_head r
    LEFT JOIN tb_storehouse s ON s.StoreId = r.StoreID
    LEFT JOIN tb_organ o ON o.OrgId = r.OrgID
    LEFT JOIN client_users u ON u.User_Id = r.User_ID
    LEFT JOIN tb_enterprise e ON e.BusiId = r.BusiID
    LEFT JOIN (SELECT DepartNo, MIN(Depart_Name) AS Depart_Name FROM tb_department GROUP BY DepartNo) d ON d.DepartNo = r.DepartNo
   WHERE r.Order_Type IN (3, 6, 7)
     AND r.ReceivDate >= DATE(p_startDate) AND r.ReceivDate < DATE(p_endDate) + INTERVAL 1 DAY
   ORDER BY r.OrderId;
END $$

-- 销售目录 (QuerySaleList {startdt, enddt}): sales documents 5/8/9/10 of every state, by date created.
DROP PROCEDURE IF EXISTS sp_sale_list $$
CREATE PROCEDURE sp_sale_list(IN p_startdt DATETIME, IN p_enddt DATETIME)
BEGIN
  CALL sp_sale_list_bybusiid(p_startdt, p_enddt, 0);
END $$

-- The same list for one customer (QuerySaleList {startdt, enddt, busiid}); busiid 0 lists every customer.
DROP PROCEDURE IF EXISTS sp_sale_list_bybusiid $$
CREATE PROCEDURE sp_sale_list_bybusiid(IN p_startdt DATETIME, IN p_enddt DATETIME, IN p_busiid BIGINT)
BEGIN
  SELECT o.OrgName AS orgname, r.OrderId AS orderid, u.User_Name AS user_name, r.CreateDate AS createdate,
         r.SaleMan AS saleman, r.Amount AS amount, r.Profit AS profit,
         CASE WHEN r.States = 2 THEN '已审核' ELSE '等待审核' END AS states,
         CASE r.Order_Type WHEN 5 THEN '销售单' WHEN 8 THEN '销售冲票单' WHEN 9 THEN '销售退货单' ELSE '销售调价单' END AS tag,
         e.eName AS ename,
         CASE r.PlatForm WHEN 1 THEN '小药药' WHEN 2 THEN '药士帮' WHEN 3 THEN '连锁配送' ELSE 'ERP' END AS platform,
         r.PayWay AS payway, IFNULL(d.Depart_Name, o.OrgName) AS depart_name, r.LegalByName AS legalbyname,
         r.Related_ID AS related_id, r.Remarks AS remarks, r.BusiID AS busiid, r.DepartNo AS departno,
         r.Order_Type AS order_type, r.Rate AS rate
    FROM tb_invoice_refer_head r
    LEFT JOIN tb_organ o ON o.OrgId = r.OrgID
    LEFT JOIN client_users u ON u.User_Id = r.User_ID
    LEFT JOIN tb_enterprise e ON e.BusiId = r.BusiID
    LEFT JOIN (SELECT DepartNo, MIN(Depart_Name) AS Depart_Name FROM tb_department GROUP BY DepartNo) d ON d.DepartNo = r.DepartNo
   WHERE r.Order_Type IN (5, 8, 9, 10) AND (p_busiid = 0 OR r.BusiID = p_busiid)
     AND r.CreateDate >= DATE(p_startdt) AND r.CreateDate < DATE(p_enddt) + INTERVAL 1 DAY
   ORDER BY r.OrderId;
END $$

DELIMITER ;
