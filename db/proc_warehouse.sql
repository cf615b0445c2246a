-- Stored procedures of WareHouse. Called by position (CALL name(?,...)); parameters are prefixed p_
-- so they never shadow columns.
DELIMITER $$

-- PurCharseOutByStore (采购退货出库审核), PurCharseOutByStore.cs:29 {s, e}: purchase returns (tb_roval_head
-- Order_Type 6) that have been scanned out (States 2, PurcharseOutMsc) or already approved by the warehouse
-- (States 4, '已审核'), created in the date range (end day inclusive).
DROP PROCEDURE IF EXISTS sp_query_store_purcharse_check $$
CREATE PROCEDURE sp_query_store_purcharse_check(IN p_s DATETIME, IN p_e DATETIME)
BEGIN
  SELECT o.OrgName AS orgname, r.OrderId AS orderid, r.Buyer AS buyer, r.CreateDate AS createdate,
         r.Amount AS amount, CASE WHEN r.States = 4 THEN '已审核' ELSE '等待审核' END AS states,
         e.eName AS ename, r.Reson AS reson, '采购退货' AS tag, d.Depart_Name AS depart_name,
         r.LegalByName AS legalbyname, r.Carrier AS carrier, r.Remarks AS remarks, r.Related_ID AS related_id,
         r.BusiID AS busiid, r.DepartNo AS departno, r.StoreID AS storeid, r.Order_Type AS order_type,
         u.User_Name AS user_name
  FROM tb_roval_head r
  LEFT JOIN tb_organ o ON o.OrgId = r.OrgID
  LEFT JOIN tb_enterprise e ON e.BusiId = r.BusiID
  LEFT JOIN tb_department d ON d.DepartNo = r.DepartNo
  LEFT JOIN client_users u ON u.User_Id = r.User_ID
  WHERE r.Order_Type = 6 AND r.States IN (2, 4)
    AND r.CreateDate >= DATE(p_s) AND r.CreateDate < DATE(p_e) + INTERVAL 1 DAY
  ORDER BY r.OrderId;
END $$

DELIMITER ;
