-- Procedures of Quality (养护, 报损审核). Called by position from C#; parameters prefixed p_.

DELIMITER $$

-- CuringList.Btn_Query: curing records of the dates; curing_type as the text that the double-click switches on
-- (Curing_Type 0 重点养护 KeyCuring, 1 普通养护 SameCuring).
DROP PROCEDURE IF EXISTS sp_curing_list $$
CREATE PROCEDURE sp_curing_list(IN p_startDate DATETIME, IN p_endDate DATETIME)
BEGIN
  SELECT c.OrderID AS orderid, c.CreateDate AS createdate, u.User_Name AS user_name, c.Cycle AS cycle,
         CAST(CASE c.Curing_Type WHEN 0 THEN '重点养护' ELSE '普通养护' END AS CHAR(20)) AS curing_type
  FROM tb_curing c
  LEFT JOIN client_users u ON u.User_Id = c.User_ID
  WHERE c.CreateDate >= DATE(p_startDate) AND c.CreateDate < DATE(p_endDate) + INTERVAL 1 DAY
  ORDER BY c.OrderID;
END $$

-- Batches of a store with stock whose last curing (or receipt) lies at least p_cycle days back.
-- p_key 1: key products (cold or shady storage), 0: the rest.
DROP PROCEDURE IF EXISTS sp_curing_due $$
CREATE PROCEDURE sp_curing_due(IN p_cycle INT, IN p_storeid BIGINT, IN p_key INT)
BEGIN
  -- TINYINT(1) comes back as a bool, so the check box column shows it ticked.
  DECLARE v_sel TINYINT(1) DEFAULT 1;
  SELECT w.Id AS id, w.Code AS code, w.TradeName AS tradename, w.Specs AS specs, w.EnterPrise AS enterprise,
         w.Unit AS unit, b.Scalar AS scalar, c.Batch AS batch, c.InDate AS indate,
         DATEDIFF(NOW(), IFNULL(b.CreateDate, NOW())) AS age, v_sel AS sel_op, b.CurDate AS curdate,
         CAST('合格' AS CHAR(10)) AS quality_condition, CAST('合格' AS CHAR(10)) AS verdict,
         CAST('继续销售' AS CHAR(10)) AS opinion, w.DrugNumber AS drugnumber, w.Holder AS holder, w.Piece AS piece,
         h.Store_Name AS store_name, b.BatchID AS batchid, b.StoreID AS storeid,
         IFNULL(b.CreateDate, NOW()) AS createdate
  FROM tb_batch b
  JOIN tb_batch_info c ON c.BatchID = b.BatchID
  JOIN tb_wares w ON w.Id = b.ID
  JOIN tb_storehouse h ON h.StoreId = b.StoreID
  WHERE b.StoreID = p_storeid AND b.Scalar > 0
    AND IFNULL(b.CurDate, IFNULL(b.CreateDate, NOW())) <= NOW() - INTERVAL p_cycle DAY
    AND (CONCAT(IFNULL(w.Storage_Conditions, ''), IFNULL(w.Temperature, '')) LIKE '%冷%'
         OR CONCAT(IFNULL(w.Storage_Conditions, ''), IFNULL(w.Temperature, '')) LIKE '%阴凉%') = (p_key = 1)
  ORDER BY w.Code, c.Batch;
END $$

-- KeyCuring.Btn_Query {d: cycle days, s: storeid}
DROP PROCEDURE IF EXISTS sp_curing_key $$
CREATE PROCEDURE sp_curing_key(IN p_d DECIMAL(18,4), IN p_s BIGINT)
BEGIN
  CALL sp_curing_due(p_d, p_s, 1);
END $$

-- SameCuring.Btn_Query {cycle, storeid}
DROP PROCEDURE IF EXISTS sp_curing_same $$
CREATE PROCEDURE sp_curing_same(IN p_cycle DECIMAL(18,4), IN p_storeid BIGINT)
BEGIN
  CALL sp_curing_due(p_cycle, p_storeid, 0);
END $$

-- OverFlowLossCheck.Btn_Ref {startDate, endDate}: loss documents (Order_Type 14) with their approval state as text.
DROP PROCEDURE IF EXISTS sp_overflowloss_check $$
CREATE PROCEDURE sp_overflowloss_check(IN p_startDate DATETIME, IN p_endDate DATETIME)
BEGIN
  SELECT o.OrgName AS orgname, h.OrderId AS orderid, u.User_Name AS user_name, h.ReceivDate AS receivdate,
         h.Amount AS amount, CAST('报损单' AS CHAR(20)) AS tag,
         CAST(CASE h.States WHEN 1 THEN '等待质检审核' WHEN 2 THEN '等待总经理审核' WHEN 3 THEN '等待财务审核'
              ELSE '已报损' END AS CHAR(20)) AS states,
         IFNULL(d.Depart_Name, o.OrgName) AS depart_name, h.Remarks AS remarks, h.DepartNo AS departno,
         h.Order_Type AS order_type,
         IFNULL((SELECT MIN(x.StoreID) FROM tb_overflowloss_detailed x WHERE x.OrderId = h.OrderId), 0) AS storeid
  FROM tb_overflowloss_head h
  LEFT JOIN tb_organ o ON o.OrgId = h.OrgID
  LEFT JOIN client_users u ON u.User_Id = h.User_ID
  LEFT JOIN (SELECT DepartNo, MIN(Depart_Name) AS Depart_Name FROM tb_department GROUP BY DepartNo) d ON d.DepartNo = h.DepartNo
  WHERE h.Order_Type = 14 AND h.States IN (1, 2, 3, 4)
    AND h.ReceivDate >= DATE(p_startDate) AND h.ReceivDate < DATE(p_endDate) + INTERVAL 1 DAY
  ORDER BY h.OrderId;
END $$

-- OverFlowLossCheck finance step {inoroutid: the check id, orderid, edittype (0 loss = out, else in), departno}:
-- takes each line out of the batch x store, batch x department and ware stock, and writes the ledger (tb_water).
DROP PROCEDURE IF EXISTS sp_roval_overflowloss_type_14 $$
CREATE PROCEDURE sp_roval_overflowloss_type_14(IN p_inoroutid BIGINT, IN p_orderid INT, IN p_edittype INT, IN p_departno VARCHAR(255))
BEGIN
  DECLARE v_done INT DEFAULT 0;
  DECLARE v_id BIGINT;
  DECLARE v_batchid INT;
  DECLARE v_batch VARCHAR(255);
  DECLARE v_storeid BIGINT;
  DECLARE v_scalar DECIMAL(18,4);
  DECLARE v_price DECIMAL(18,4);
  DECLARE v_amount DECIMAL(18,4);
  DECLARE v_sign INT DEFAULT IF(p_edittype = 0, -1, 1);
  DECLARE v_busiid BIGINT DEFAULT 0;
  DECLARE v_left DECIMAL(18,4);
  DECLARE cur CURSOR FOR
    SELECT d.ID, d.BatchID, d.Batch, d.StoreID, d.Scalar, d.OpenPrice, d.Amount
    FROM tb_overflowloss_detailed d WHERE d.OrderId = p_orderid ORDER BY d.RecNo;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET v_done = 1;

  SELECT IFNULL(MAX(h.BusiID), 0) INTO v_busiid FROM tb_overflowloss_head h WHERE h.OrderId = p_orderid;
  OPEN cur;
  line_loop: LOOP
    FETCH cur INTO v_id, v_batchid, v_batch, v_storeid, v_scalar, v_price, v_amount;
    IF v_done = 1 THEN LEAVE line_loop; END IF;
    SET v_left = NULL;
    SELECT b.Scalar + v_sign * v_scalar INTO v_left FROM tb_batch b WHERE b.BatchID = v_batchid AND b.StoreID = v_storeid;
    IF v_left IS NULL OR v_left < 0 THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = '库存不足，不能报损';
    END IF;
    UPDATE tb_batch b SET b.Scalar = b.Scalar + v_sign * v_scalar
      WHERE b.BatchID = v_batchid AND b.StoreID = v_storeid;
    UPDATE tb_stocks_depart s SET s.Scalar = s.Scalar + v_sign * v_scalar, s.Amount = s.Amount + v_sign * v_amount
      WHERE s.BatchID = v_batchid AND s.DepartNo = p_departno;
    UPDATE tb_stocks k SET k.Scalar = k.Scalar + v_sign * v_scalar, k.Amount = k.Amount + v_sign * v_amount
      WHERE k.ID = v_id;
    INSERT INTO tb_water (ID, OrderID, Order_Type, BusiID, CreateDate, InScalar, OutScalar, OpenPrice, Amount,
                          Total, Total_Batch, BatchID, Batch, StoreID, DepartNo, Remarks)
    VALUES (v_id, p_orderid, 14, v_busiid, NOW(), IF(v_sign > 0, v_scalar, 0), IF(v_sign < 0, v_scalar, 0), v_price,
            v_amount, IFNULL((SELECT k.Scalar FROM tb_stocks k WHERE k.ID = v_id), 0), v_left, v_batchid, v_batch,
            v_storeid, p_departno, IF(v_sign < 0, '报损', '报溢'));
  END LOOP;
  CLOSE cur;
END $$

DELIMITER ;
