-- Procedures of the Finance module. Called by position; parameters are prefixed p_
-- so they never shadow columns; the callers hold the transaction; errors are raised with SIGNAL.

DELIMITER $$

-- 销售记账审核 list (SaleCheck.Btn_Ref): sales documents 5/8/9/10 not paid in cash, pending or approved.
DROP PROCEDURE IF EXISTS sp_finance_check_invoice$$
CREATE PROCEDURE sp_finance_check_invoice(IN p_start DATETIME, IN p_end DATETIME)
BEGIN
  SELECT o.OrgName AS orgname, r.OrderId AS orderid, u.User_Name AS user_name, r.ReceivDate AS receivdate,
         r.SaleMan AS saleman, r.Amount AS amount, r.PayWay AS payway,
         CASE r.Order_Type WHEN 5 THEN '销售单' WHEN 8 THEN '销售冲票单' WHEN 9 THEN '销售退货单' ELSE '销售调价单' END AS tag,
         CASE WHEN r.States = 2 THEN '已审核' ELSE '等待审核' END AS states,
         r.Related_ID AS related_id, e.eName AS ename, m.Depart_Name AS depart_name, r.Remarks AS remarks,
         r.Related_TypeID AS related_typeid, r.BusiID AS busiid, r.DepartNo AS departno, r.Order_Type AS order_type,
         IFNULL((SELECT MIN(d.StoreID) FROM tb_invoice_refer_detailed d WHERE d.OrderId = r.OrderId), 0) AS storeid
  FROM tb_invoice_refer_head r
  LEFT JOIN tb_organ o ON o.OrgId = r.OrgID
  LEFT JOIN client_users u ON u.User_Id = r.User_ID
  LEFT JOIN tb_enterprise e ON e.BusiId = r.BusiID
  LEFT JOIN tb_department m ON m.DepartNo = r.DepartNo
  WHERE r.Order_Type IN (5, 8, 9, 10) AND IFNULL(r.PayWay, '') <> '现金' AND r.States IN (1, 2)
    AND r.ReceivDate >= DATE(p_start) AND r.ReceivDate < DATE(p_end) + INTERVAL 1 DAY
  ORDER BY r.OrderId;
END$$

-- 销售现金审核 list (SaleCashCheck.Btn_Ref): the same documents paid in cash.
DROP PROCEDURE IF EXISTS sp_finance_cash_check_invoice$$
CREATE PROCEDURE sp_finance_cash_check_invoice(IN p_start DATETIME, IN p_end DATETIME)
BEGIN
  SELECT o.OrgName AS orgname, r.OrderId AS orderid, u.User_Name AS user_name, r.ReceivDate AS receivdate,
         r.SaleMan AS saleman, r.Amount AS amount, r.PayWay AS payway,
         CASE r.Order_Type WHEN 5 THEN '销售单' WHEN 8 THEN '销售冲票单' WHEN 9 THEN '销售退货单' ELSE '销售调价单' END AS tag,
         CASE WHEN r.States = 2 THEN '已审核' ELSE '等待审核' END AS states,
         r.Related_ID AS related_id, e.eName AS ename, m.Depart_Name AS depart_name, r.Remarks AS remarks,
         r.Related_TypeID AS related_typeid, r.BusiID AS busiid, r.DepartNo AS departno, r.Order_Type AS order_type,
         IFNULL((SELECT MIN(d.StoreID) FROM tb_invoice_refer_detailed d WHERE d.OrderId = r.OrderId), 0) AS storeid
  FROM tb_invoice_refer_head r
  LEFT JOIN tb_organ o ON o.OrgId = r.OrgID
  LEFT JOIN client_users u ON u.User_Id = r.User_ID
  LEFT JOIN tb_enterprise e ON e.BusiId = r.BusiID
  LEFT JOIN tb_department m ON m.DepartNo = r.DepartNo
  WHERE r.Order_Type IN (5, 8, 9, 10) AND r.PayWay = '现金' AND r.States IN (1, 2)
    AND r.ReceivDate >= DATE(p_start) AND r.ReceivDate < DATE(p_end) + INTERVAL 1 DAY
  ORDER BY r.OrderId;
END$$

-- 采购退货及调价审核 list (PurCharseCheck.btn_Ref): returns (type 6) passed by the warehouse (4) and price
-- adjustments (type 7) pending (1), plus those finance approved (3).
DROP PROCEDURE IF EXISTS sp_query_finance_purcharse_check$$
CREATE PROCEDURE sp_query_finance_purcharse_check(IN p_start DATETIME, IN p_end DATETIME)
BEGIN
  SELECT o.OrgName AS orgname, r.OrderId AS orderid, r.Buyer AS buyer, u.User_Name AS user_name,
         r.CreateDate AS createdate, r.Amount AS amount,
         CASE WHEN r.States = 3 THEN '已审核' ELSE '等待审核' END AS states,
         e.eName AS ename, r.Reson AS reson, CASE r.Order_Type WHEN 6 THEN '采购退货' ELSE '采购调价' END AS tag,
         m.Depart_Name AS depart_name, r.LegalByName AS legalbyname, r.Carrier AS carrier, r.Remarks AS remarks,
         r.Related_ID AS related_id, r.BusiID AS busiid, r.DepartNo AS departno, r.StoreID AS storeid,
         r.Order_Type AS order_type
  FROM tb_roval_head r
  LEFT JOIN tb_organ o ON o.OrgId = r.OrgID
  LEFT JOIN client_users u ON u.User_Id = r.User_ID
  LEFT JOIN tb_enterprise e ON e.BusiId = r.BusiID
  LEFT JOIN tb_department m ON m.DepartNo = r.DepartNo
  WHERE ((r.Order_Type = 6 AND r.States IN (4, 3)) OR (r.Order_Type = 7 AND r.States IN (1, 3)))
    AND r.CreateDate >= DATE(p_start) AND r.CreateDate < DATE(p_end) + INTERVAL 1 DAY
  ORDER BY r.OrderId;
END$$

-- One stock movement of a batch: tb_batch (batch x store), tb_stocks_depart (batch x department), tb_stocks
-- (ware totals; Amount = Scalar x CostPrice) and one tb_water row. Amount is set before Scalar: MariaDB assigns left
-- to right with the new values. p_out > 0 takes stock out, < 0 puts it back.
-- Refuses to take out more than the batch holds in the store or in the department.
DROP PROCEDURE IF EXISTS sp_finance_move_stock$$
CREATE PROCEDURE sp_finance_move_stock(IN p_id BIGINT, IN p_batchid INT, IN p_batch VARCHAR(255), IN p_storeid BIGINT,
  IN p_departno VARCHAR(255), IN p_out DECIMAL(18,4), IN p_openprice DECIMAL(18,4), IN p_amount DECIMAL(18,4),
  IN p_orderid INT, IN p_order_type INT, IN p_busiid BIGINT, IN p_remarks VARCHAR(255))
BEGIN
  DECLARE v_batch DECIMAL(18,4);
  DECLARE v_depart DECIMAL(18,4);
  DECLARE v_total DECIMAL(18,4);
  SET v_batch = (SELECT b.Scalar FROM tb_batch b WHERE b.BatchID = p_batchid AND b.StoreID = p_storeid FOR UPDATE);
  SET v_depart = (SELECT s.Scalar FROM tb_stocks_depart s WHERE s.BatchID = p_batchid AND s.DepartNo = p_departno FOR UPDATE);
  IF v_batch IS NULL OR v_depart IS NULL OR (p_out > 0 AND (v_batch < p_out OR v_depart < p_out)) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = '库存不足，无法审核';
  END IF;
  UPDATE tb_batch b SET b.Scalar = b.Scalar - p_out WHERE b.BatchID = p_batchid AND b.StoreID = p_storeid;
  UPDATE tb_stocks_depart s SET s.Amount = (s.Scalar - p_out) * s.CostPrice, s.Scalar = s.Scalar - p_out
   WHERE s.BatchID = p_batchid AND s.DepartNo = p_departno;
  UPDATE tb_stocks k SET k.Amount = (k.Scalar - p_out) * k.CostPrice, k.Scalar = k.Scalar - p_out WHERE k.ID = p_id;
  SET v_total = IFNULL((SELECT k.Scalar FROM tb_stocks k WHERE k.ID = p_id), 0);
  INSERT INTO tb_water (ID, OrderID, Order_Type, BusiID, CreateDate, InScalar, OutScalar, OpenPrice, Amount, Total,
                        Total_Batch, BatchID, Batch, StoreID, DepartNo, Remarks)
  VALUES (p_id, p_orderid, p_order_type, p_busiid, NOW(), IF(p_out < 0, -p_out, 0), IF(p_out > 0, p_out, 0),
          p_openprice, p_amount, v_total, v_batch - p_out, p_batchid, p_batch, p_storeid, p_departno, p_remarks);
END$$

-- Approve a sales document of type 5 (sale), 8 (冲票) or 9 (return): its lines leave (or, with negative
-- quantities, return to) stock of their batch in their store and in the document's department; the document's
-- amount is booked into the customer's invoices still to be issued (tb_receipt_head Total_Party / UnReceipt_Party).
-- SaleCheck passes (billid, orderid, orgid = grid storeid, busiid, departNO), SaleCashCheck the same by position.
DROP PROCEDURE IF EXISTS sp_roval_sale_type_5$$
CREATE PROCEDURE sp_roval_sale_type_5(IN p_billid BIGINT, IN p_orderid INT, IN p_storeid BIGINT, IN p_busiid BIGINT,
  IN p_departno VARCHAR(255))
BEGIN
  DECLARE v_done INT DEFAULT 0;
  DECLARE v_id BIGINT;
  DECLARE v_batchid INT;
  DECLARE v_batch VARCHAR(255);
  DECLARE v_storeid BIGINT;
  DECLARE v_scalar, v_price, v_amount DECIMAL(18,4);
  DECLARE v_type INT;
  DECLARE cur CURSOR FOR
    SELECT d.ID, d.BatchID, d.Batch, IF(d.StoreID = 0, p_storeid, d.StoreID), d.Scalar, d.OpenPrice, d.Amount
    FROM tb_invoice_refer_detailed d WHERE d.OrderId = p_orderid ORDER BY d.RecNo;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET v_done = 1;
  SET v_type = (SELECT h.Order_Type FROM tb_invoice_refer_head h WHERE h.OrderId = p_orderid);
  IF v_type IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = '单据不存在';
  END IF;
  OPEN cur;
  read_loop: LOOP
    FETCH cur INTO v_id, v_batchid, v_batch, v_storeid, v_scalar, v_price, v_amount;
    IF v_done = 1 THEN LEAVE read_loop; END IF;
    CALL sp_finance_move_stock(v_id, v_batchid, v_batch, v_storeid, p_departno, v_scalar, v_price, v_amount,
      p_orderid, v_type, p_busiid, CASE v_type WHEN 8 THEN '销售冲票' WHEN 9 THEN '销售退货' ELSE '销售出库' END);
  END LOOP;
  CLOSE cur;
  UPDATE tb_receipt_head r JOIN tb_invoice_refer_head h ON h.OrderId = p_orderid
     SET r.Total_Party = r.Total_Party + h.Amount, r.UnReceipt_Party = r.UnReceipt_Party + h.Amount WHERE r.BusiID = p_busiid;
END$$

-- Approve a cash sale: as sp_roval_sale_type_5, and record the cash receipt (tb_finance_head / _detailed) that
-- SaleCashCheck then marks with RovalBy / RovalDate.
DROP PROCEDURE IF EXISTS sp_roval_sale_cash_type_5$$
CREATE PROCEDURE sp_roval_sale_cash_type_5(IN p_billid BIGINT, IN p_orderid INT, IN p_storeid BIGINT, IN p_busiid BIGINT,
  IN p_departno VARCHAR(255))
BEGIN
  CALL sp_roval_sale_type_5(p_billid, p_orderid, p_storeid, p_busiid, p_departno);
  DELETE FROM tb_finance_head WHERE OrderId = p_orderid;
  DELETE FROM tb_finance_detailed WHERE OrderId = p_orderid;
  INSERT INTO tb_finance_head (OrderId, Order_Type, BusiID, RovalBy, SaleMan, RovalDate, ReceivDate, Remarks, PayWay, Amount)
  SELECT h.OrderId, h.Order_Type, p_busiid, 0, h.SaleMan, NULL, NOW(), h.Remarks, h.PayWay, h.Amount
  FROM tb_invoice_refer_head h WHERE h.OrderId = p_orderid;
  INSERT INTO tb_finance_detailed (OrderId, RecNo, ID, Scalar, OpenPrice, Amount, BatchID, Batch, Indate, ProDate)
  SELECT d.OrderId, d.RecNo, d.ID, d.Scalar, d.OpenPrice, d.Amount, d.BatchID, d.Batch, d.Indate, d.ProDate
  FROM tb_invoice_refer_detailed d WHERE d.OrderId = p_orderid;
END$$

-- Approve a sales price adjustment (type 10): no quantity moves; the customer's last price of each line's batch
-- becomes the new price, and an amount-only water row records the difference; the amount is booked as type 5's.
DROP PROCEDURE IF EXISTS sp_roval_sale_type_10$$
CREATE PROCEDURE sp_roval_sale_type_10(IN p_billid BIGINT, IN p_orderid INT, IN p_storeid BIGINT, IN p_busiid BIGINT,
  IN p_departno VARCHAR(255))
BEGIN
  INSERT INTO tb_invoice_lastprice (OrderID, CreateDate, ID, BatchID, OpenPrice, BusiID)
  SELECT p_orderid, NOW(), d.ID, d.BatchID, d.New_Price, p_busiid
  FROM tb_invoice_refer_detailed d WHERE d.OrderId = p_orderid
  ON DUPLICATE KEY UPDATE OrderID = VALUES(OrderID), CreateDate = VALUES(CreateDate), OpenPrice = VALUES(OpenPrice);
  INSERT INTO tb_water (ID, OrderID, Order_Type, BusiID, CreateDate, InScalar, OutScalar, OpenPrice, Amount, Total,
                        Total_Batch, BatchID, Batch, StoreID, DepartNo, Remarks)
  SELECT d.ID, p_orderid, 10, p_busiid, NOW(), 0, 0, d.New_Price, d.Differ_Amount,
         IFNULL((SELECT k.Scalar FROM tb_stocks k WHERE k.ID = d.ID), 0),
         IFNULL((SELECT b.Scalar FROM tb_batch b WHERE b.BatchID = d.BatchID AND b.StoreID = IF(d.StoreID = 0, p_storeid, d.StoreID)), 0),
         d.BatchID, d.Batch, IF(d.StoreID = 0, p_storeid, d.StoreID), p_departno, '销售调价'
  FROM tb_invoice_refer_detailed d WHERE d.OrderId = p_orderid;
  UPDATE tb_receipt_head r JOIN tb_invoice_refer_head h ON h.OrderId = p_orderid
     SET r.Total_Party = r.Total_Party + h.Amount, r.UnReceipt_Party = r.UnReceipt_Party + h.Amount WHERE r.BusiID = p_busiid;
END$$

-- Approve a purchase return (type 6): the lines' quantities leave stock of their batch; the document's amount is
-- booked into the supplier's invoices still to be received (tb_receipt_head Total_Payer / UnReceipt_Payer).
DROP PROCEDURE IF EXISTS sp_roval_return_type_6$$
CREATE PROCEDURE sp_roval_return_type_6(IN p_billid BIGINT, IN p_orderid INT, IN p_storeid BIGINT, IN p_busiid BIGINT,
  IN p_departno VARCHAR(255))
BEGIN
  DECLARE v_done INT DEFAULT 0;
  DECLARE v_id BIGINT;
  DECLARE v_batchid INT;
  DECLARE v_batch VARCHAR(255);
  DECLARE v_storeid BIGINT;
  DECLARE v_scalar, v_price, v_amount DECIMAL(18,4);
  DECLARE cur CURSOR FOR
    SELECT d.ID, d.BatchID, d.Batch, IF(d.StoreID = 0, p_storeid, d.StoreID), ABS(d.Scalar), d.OpenPrice, d.Amount
    FROM tb_roval_detailed d WHERE d.OrderId = p_orderid ORDER BY d.RecNo;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET v_done = 1;
  OPEN cur;
  read_loop: LOOP
    FETCH cur INTO v_id, v_batchid, v_batch, v_storeid, v_scalar, v_price, v_amount;
    IF v_done = 1 THEN LEAVE read_loop; END IF;
    CALL sp_finance_move_stock(v_id, v_batchid, v_batch, v_storeid, p_departno, v_scalar, v_price, v_amount,
      p_orderid, 6, p_busiid, '采购退货');
  END LOOP;
  CLOSE cur;
  UPDATE tb_receipt_head r JOIN tb_roval_head h ON h.OrderId = p_orderid
     SET r.Total_Payer = r.Total_Payer + h.Amount, r.UnReceipt_Payer = r.UnReceipt_Payer + h.Amount WHERE r.BusiID = p_busiid;
END$$

-- Approve a purchase price adjustment (type 7): the remaining stock of each line's batch is costed at New_Price
-- (department stock, ware totals, batch last price), with an amount-only water row of the difference; the amount
-- is booked as type 6's.
DROP PROCEDURE IF EXISTS sp_roval_differ_type_7$$
CREATE PROCEDURE sp_roval_differ_type_7(IN p_billid BIGINT, IN p_orderid INT, IN p_storeid BIGINT, IN p_busiid BIGINT,
  IN p_departno VARCHAR(255))
BEGIN
  UPDATE tb_stocks_depart s JOIN tb_roval_detailed d ON d.BatchID = s.BatchID AND d.OrderId = p_orderid
     SET s.CostPrice = d.New_Price, s.LastPrice = d.New_Price, s.Amount = s.Scalar * d.New_Price
   WHERE s.DepartNo = p_departno;
  UPDATE tb_batch b JOIN tb_roval_detailed d ON d.BatchID = b.BatchID AND d.OrderId = p_orderid
     SET b.LastPrice = d.New_Price
   WHERE b.StoreID = IF(d.StoreID = 0, p_storeid, d.StoreID);
  UPDATE tb_stocks k JOIN tb_roval_detailed d ON d.ID = k.ID AND d.OrderId = p_orderid
     SET k.CostPrice = d.New_Price, k.LastPrice = d.New_Price, k.Amount = k.Scalar * d.New_Price;
  INSERT INTO tb_water (ID, OrderID, Order_Type, BusiID, CreateDate, InScalar, OutScalar, OpenPrice, Amount, Total,
                        Total_Batch, BatchID, Batch, StoreID, DepartNo, Remarks)
  SELECT d.ID, p_orderid, 7, p_busiid, NOW(), 0, 0, d.New_Price, d.Differ_Amount,
         IFNULL((SELECT k.Scalar FROM tb_stocks k WHERE k.ID = d.ID), 0),
         IFNULL((SELECT b.Scalar FROM tb_batch b WHERE b.BatchID = d.BatchID AND b.StoreID = IF(d.StoreID = 0, p_storeid, d.StoreID)), 0),
         d.BatchID, d.Batch, IF(d.StoreID = 0, p_storeid, d.StoreID), p_departno, '采购调价'
  FROM tb_roval_detailed d WHERE d.OrderId = p_orderid;
  UPDATE tb_receipt_head r JOIN tb_roval_head h ON h.OrderId = p_orderid
     SET r.Total_Payer = r.Total_Payer + h.Amount, r.UnReceipt_Payer = r.UnReceipt_Payer + h.Amount WHERE r.BusiID = p_busiid;
END$$

DELIMITER ;
