-- Procedures of the ThirdInterface module: the platform customers that are not yet partners.
-- No parameters. busiid and ecode come back as typed empty placeholders, because the import writes the new
-- enterprise id and code into those grid cells and reads them back. A customer is offered once: by its name
-- (one row per name, the details of its latest order) and only while no tb_enterprise row has that eName.

DELIMITER $$

-- 药帮忙客户 (FetchEnterPrise): customers of the 药帮忙/小药药 orders in xyy_seller_order_info.
DROP PROCEDURE IF EXISTS sp_ysb_enterprise $$
CREATE PROCEDURE sp_ysb_enterprise()
BEGIN
  DECLARE v_busiid BIGINT DEFAULT 0; -- a BIGINT column (a cast literal comes back as INT, too small for the new ids)
  SELECT v_busiid AS busiid, CAST('' AS CHAR(20)) AS ecode,
         o.MERCHANT_NAME AS merchant_name, o.PICK_ADDRESS AS pick_address, o.PICK_NAME AS pick_name,
         o.PICK_PHONE AS pick_phone, o.PROVINCE_NAME AS province_name, o.CITY_NAME AS city_name, o.AREA_NAME AS area_name
    FROM xyy_seller_order_info o
   WHERE TRIM(IFNULL(o.MERCHANT_NAME, '')) <> ''
     AND o.ORDER_NO = (SELECT MAX(o2.ORDER_NO) FROM xyy_seller_order_info o2 WHERE o2.MERCHANT_NAME = o.MERCHANT_NAME)
     AND NOT EXISTS (SELECT 1 FROM tb_enterprise e WHERE e.eName = o.MERCHANT_NAME)
   ORDER BY o.MERCHANT_NAME;
END $$

-- 药士帮客户 (YSB_EnterPrise): drugstores of the 药士帮 order summaries in ysb_ddhz.
DROP PROCEDURE IF EXISTS sp_ysb_ddhz_enterprise $$
CREATE PROCEDURE sp_ysb_ddhz_enterprise()
BEGIN
  DECLARE v_busiid BIGINT DEFAULT 0; -- a BIGINT column (a cast literal comes back as INT, too small for the new ids)
  SELECT v_busiid AS busiid, CAST('' AS CHAR(20)) AS ecode,
         h.drugstorename, h.address, h.recvname, h.recvphone, h.provincename, h.cityname, h.districtname,
         h.drugstorebranchid
    FROM ysb_ddhz h
   WHERE TRIM(IFNULL(h.drugstorename, '')) <> ''
     AND h.djbh = (SELECT MAX(h2.djbh) FROM ysb_ddhz h2 WHERE h2.drugstorename = h.drugstorename)
     AND NOT EXISTS (SELECT 1 FROM tb_enterprise e WHERE e.eName = h.drugstorename)
   ORDER BY h.drugstorename;
END $$

DELIMITER ;
