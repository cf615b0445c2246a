-- Procedures of BasicData (MariaDB). Called by position inside the caller's transaction.

DELIMITER $$

-- Opening stock of an ExportWares import (ExportWares.cs: CALL sp_expdata(store_id, goods_hxtype)), run right after
-- the bulk copies of tb_wares, tb_batch_info and tb_expdata. For the rows of tb_expdata: resolves BatchID from
-- tb_batch_info (ID, Batch); adds the stock per batch and store (tb_batch), per batch and department (tb_stocks_depart,
-- department = the organisation's code, which the login gives as orgcode) and per ware (tb_stocks, cost = weighted average); copies the prices
-- into tb_wares; writes one tb_water row per line (remarks '期初', running totals of the ware and of the batch).
-- p_goods_hxtype ("999" = all goods) selects nothing here.
DROP PROCEDURE IF EXISTS sp_expdata $$
CREATE PROCEDURE sp_expdata(IN p_store_id BIGINT, IN p_goods_hxtype VARCHAR(20))
BEGIN
  DECLARE v_departno VARCHAR(255);
  SELECT o.OrgCode INTO v_departno FROM tb_organ o ORDER BY o.OrgId LIMIT 1;
  IF v_departno IS NULL THEN
    SELECT d.DepartNo INTO v_departno FROM tb_department d WHERE d.IsActive = 1 ORDER BY d.DepartId LIMIT 1;
  END IF;
  IF p_store_id IS NULL OR NOT EXISTS (SELECT 1 FROM tb_storehouse s WHERE s.StoreId = p_store_id) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = '期初导入: 仓库不存在';
  END IF;

  UPDATE tb_expdata x
     SET x.BatchID = IFNULL((SELECT MAX(b.BatchID) FROM tb_batch_info b WHERE b.ID = x.ID AND b.Batch = x.Batch), 0);
  IF EXISTS (SELECT 1 FROM tb_expdata x WHERE x.BatchID = 0) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = '期初导入: 批号未找到';
  END IF;

  INSERT INTO tb_batch (BatchID, ID, StoreID, Scalar, BidPrice, LastPrice, CreateDate, CurDate)
  SELECT x.BatchID, x.ID, p_store_id, SUM(x.Scalar), MAX(x.BidPrice), MAX(x.CostPrice), NOW(), NOW()
    FROM tb_expdata x GROUP BY x.BatchID, x.ID
  ON DUPLICATE KEY UPDATE Scalar = tb_batch.Scalar + VALUES(Scalar), BidPrice = VALUES(BidPrice),
                          LastPrice = VALUES(LastPrice), CurDate = NOW();

  INSERT INTO tb_stocks_depart (BatchID, DepartNo, ID, CostPrice, Scalar, Amount, LastPrice)
  SELECT x.BatchID, v_departno, x.ID, MAX(x.CostPrice), SUM(x.Scalar), SUM(x.Scalar * x.CostPrice), MAX(x.CostPrice)
    FROM tb_expdata x GROUP BY x.BatchID, x.ID
  ON DUPLICATE KEY UPDATE Scalar = tb_stocks_depart.Scalar + VALUES(Scalar),
                          Amount = tb_stocks_depart.Amount + VALUES(Amount),
                          CostPrice = VALUES(CostPrice), LastPrice = VALUES(LastPrice);

  INSERT INTO tb_stocks (ID, StoreID, CostPrice, Scalar, Amount, BidPrice, LastPrice, MinPrice, SalePrice, RetailPrice, CreateDate)
  SELECT x.ID, p_store_id, IF(SUM(x.Scalar) = 0, MAX(x.CostPrice), SUM(x.Scalar * x.CostPrice) / SUM(x.Scalar)),
         SUM(x.Scalar), SUM(x.Scalar * x.CostPrice), MAX(x.BidPrice),
         MAX(x.CostPrice), MAX(x.MinPrice), MAX(x.SalePrice), MAX(x.RetailPrice), NOW()
    FROM tb_expdata x GROUP BY x.ID
  ON DUPLICATE KEY UPDATE CostPrice = IF(tb_stocks.Scalar + VALUES(Scalar) = 0, VALUES(CostPrice),
                                     (tb_stocks.Amount + VALUES(Amount)) / (tb_stocks.Scalar + VALUES(Scalar))),
                          Scalar = tb_stocks.Scalar + VALUES(Scalar), Amount = tb_stocks.Amount + VALUES(Amount), BidPrice = VALUES(BidPrice), LastPrice = VALUES(LastPrice),
                          MinPrice = VALUES(MinPrice), SalePrice = VALUES(SalePrice), RetailPrice = VALUES(RetailPrice);

  UPDATE tb_wares w
    JOIN (SELECT x.ID, MAX(x.BidPrice) bid, MAX(x.RetailPrice) retail, MAX(x.MinPrice) minp, MAX(x.SalePrice) sale
            FROM tb_expdata x GROUP BY x.ID) p ON p.ID = w.Id
     SET w.BidPrice = p.bid, w.RetailPrice = p.retail, w.MinPrice = p.minp, w.SalePrice = p.sale;

  INSERT INTO tb_water (ID, OrderID, Order_Type, BusiID, CreateDate, InScalar, OutScalar, OpenPrice, Amount, Total,
                        Total_Batch, BatchID, Batch, StoreID, DepartNo, Remarks)
  SELECT x.ID, 0, 0, 0, NOW(), x.Scalar, 0, x.CostPrice, x.Scalar * x.CostPrice,
         k.Scalar - (SUM(x.Scalar) OVER (PARTITION BY x.ID)
                     - SUM(x.Scalar) OVER (PARTITION BY x.ID ORDER BY x.RecNO ROWS UNBOUNDED PRECEDING)),
         b.Scalar - (SUM(x.Scalar) OVER (PARTITION BY x.BatchID)
                     - SUM(x.Scalar) OVER (PARTITION BY x.BatchID ORDER BY x.RecNO ROWS UNBOUNDED PRECEDING)),
         x.BatchID, x.Batch, p_store_id, v_departno, '期初'
    FROM tb_expdata x
    JOIN tb_stocks k ON k.ID = x.ID
    JOIN tb_batch b ON b.BatchID = x.BatchID AND b.StoreID = p_store_id
   ORDER BY x.RecNO;
END $$

DELIMITER ;
