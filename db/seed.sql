-- Rows the program needs to start and to work. The first user is admin / 123456 (User_Pwd = Utils.Comm.DesEncrypt("123456")).
INSERT INTO tb_organ (OrgId, OrgCode, OrgName, Address, Leader, Phone, States) VALUES (1, '001', '总公司', '', '', '', 1);
INSERT INTO tb_department (DepartId, DepartNo, Depart_Name, IsActive, ParentID) VALUES
  (1, '001', '总公司', 1, -1), (2, '002', '销售部', 1, 1), (3, '003', '连锁配送部', 1, 1);
INSERT INTO tb_storehouse (StoreId, Store_Name, InUse, UnUse) VALUES (1, '主仓库', 0, 0);
INSERT INTO tb_order_number (Order_Type, Order_Number) VALUES (4, 0), (5, 0), (6, 0);
INSERT INTO tb_enterprise_grade (GradeId, Grade_Name, Limit_Scalar) VALUES (1, 'A级', 100), (2, 'B级', 50);
INSERT INTO tb_enterprise_type (TypeId, Type_Name, Limit_Scalar) VALUES (1, '批发企业', 100), (2, '零售药店', 50), (3, '医疗机构', 50);
INSERT INTO tb_enterprise_doc_list (DocId, DocNO, DocName, Remarks, For_Need, Sale_Need, Pro_Need) VALUES
  (1, '01', '营业执照', '', 1, 1, 1), (2, '02', '药品经营许可证', '', 1, 1, 0),
  (3, '03', 'GSP证书', '', 1, 1, 0), (4, '04', '法人委托书', '', 1, 1, 1);
INSERT INTO tb_enterprise_cope (CopeId, CopeNo, BusiCope, Remarks) VALUES
  (1, '01', '化学药制剂', ''), (2, '02', '中成药', ''), (3, '03', '抗生素制剂', '');
INSERT INTO tb_region (Region_Id, Region_Name, ParentID) VALUES (1, '本省', -1), (2, '省外', -1);
INSERT INTO tb_category (Category_Id, Category_Name, ParentID) VALUES (1, '西药', -1), (2, '中成药', -1);
INSERT INTO tb_saleman (ManID, ManCode, SaleMan, Phone, Region_ID, DepartNo, Spell, Sex) VALUES (1, '001', '张明', '', 1, '002', 'ZM', 0);
INSERT INTO tb_post (PostID, PostNo, Post_Role_Name) VALUES (1, '01', '销售员');
INSERT INTO client_users (User_Id, User_Name, User_Pwd, IsAdmin, User_Code, DeptId, DepartNo, IsLeave, Spell, ISExp_Data, ISSee_Price)
  VALUES (1, '管理员', 'w8bE3pe9RZk=', 1, 'admin', 1, '001', 0, 'GLY', 1, 1);

-- The menu: groups have no ParentId; Menu_Name is the tab caption the forms look for.
INSERT INTO client_menu (MenuId, Menu_Name, ParentId, WinName, AssemblyName, RecNo, isActive) VALUES
  (1, '基础资料', NULL, NULL, NULL, 1, 1),
  (101, '往来企业', 1, 'BasicData.BusinessManage', 'BasicData', 1, 1),
  (102, '导入企业', 1, 'BasicData.SysManage.ExportEnterPrise', 'BasicData', 6, 1),
  (103, '导入商品', 1, 'BasicData.SysManage.ExportWares', 'BasicData', 7, 1),
  (104, '修改个人密码', 1, 'BasicData.SysManage.ChangePassWord', 'BasicData', 9, 1),
  (2, '销售管理', NULL, NULL, NULL, 2, 1),
  (201, '销售开票', 2, 'SellManage.SaleInvoice', 'SellManage', 1, 1),
  (202, '销售价格调整', 2, 'SellManage.SaleAdjustPrice', 'SellManage', 2, 1),
  (203, '销售冲票', 2, 'SellManage.SaleOffSet', 'SellManage', 3, 1),
  (204, '销售退货', 2, 'SellManage.SaleReturn', 'SellManage', 4, 1),
  (205, '销售退货单', 2, 'SellManage.SaleReturnType', 'SellManage', 5, 1),
  (3, '连锁配送', NULL, NULL, NULL, 3, 1),
  (301, '配送开票', 3, 'Delivery.ChainInvoice', 'Delivery', 1, 1),
  (302, '配送草拟单', 3, 'Delivery.QueryInvoiceChain', 'Delivery', 2, 1),
  (4, '仓库管理', NULL, NULL, NULL, 4, 1),
  (401, '损溢申请', 4, 'WareHouse.OverFlowAndLoss', 'WareHouse', 2, 1),
  (402, '采购退货出库审核', 4, 'WareHouse.PurCharseOutByStore', 'WareHouse', 3, 1),
  (403, '架位号管理', 4, 'WareHouse.RackPosition', 'WareHouse', 4, 1),
  (404, '销售出库码上传', 4, 'WareHouse.SaleMscOut', 'WareHouse', 5, 1),
  (405, '销售出库扫描复核', 4, 'WareHouse.SaleOutCheck', 'WareHouse', 6, 1),
  (5, '质量管理', NULL, NULL, NULL, 5, 1),
  (501, '养护目录', 5, 'Quality.CuringList', 'Quality', 1, 1),
  (502, '重点养护', 5, 'Quality.KeyCuring', 'Quality', 2, 1),
  (503, '普通养护', 5, 'Quality.SameCuring', 'Quality', 3, 1),
  (504, '设备列表', 5, 'Quality.Device', 'Quality', 4, 1),
  (505, '报损审核', 5, 'Quality.OverFlowLossCheck', 'Quality', 5, 1),
  (506, '采购退货复核', 5, 'Quality.PurcharseOutMsc', 'Quality', 6, 1),
  (6, '财务管理', NULL, NULL, NULL, 6, 1),
  (601, '销售记账审核', 6, 'Finance.SaleCheck', 'Finance', 1, 1),
  (602, '销售现金审核', 6, 'Finance.SaleCashCheck', 'Finance', 2, 1),
  (603, '采购退货及调价审核', 6, 'Finance.PurCharseCheck', 'Finance', 3, 1),
  (604, '预付款审核', 6, 'Finance.PayMentCheck', 'Finance', 4, 1),
  (605, '销售预收款', 6, 'Finance.SalePayMent', 'Finance', 5, 1),
  (606, '采购发票', 6, 'Finance.ReceiptByPurcharse', 'Finance', 6, 1),
  (607, '销售发票', 6, 'Finance.ReceiptBySale', 'Finance', 7, 1),
  (7, '查询', NULL, NULL, NULL, 7, 1),
  (701, '往来余额', 7, 'Query.QueryBalance', 'Query', 1, 1),
  (702, '单品流向', 7, 'Query.QueryNewWater', 'Query', 2, 1),
  (703, '供应商查询', 7, 'Query.QuerySuplies', 'Query', 3, 1),
  (704, '商品跟踪', 7, 'Query.QueryTrace', 'Query', 4, 1),
  (705, '商品流水查询', 7, 'Query.QueryWater', 'Query', 5, 1),
  (706, '销售目录', 7, 'Query.QuerySaleList', 'Query', 6, 1),
  (707, '采购目录', 7, 'Query.QueryRovalPutIn', 'Query', 7, 1),
  (708, '报损单查询', 7, 'Query.QueryOverFlowLoss', 'Query', 8, 1),
  (709, '销售结算', 7, 'Query.QuerySaleSettled', 'Query', 9, 1),
  (710, '采购结算查询', 7, 'Query.QueryPurcharseSettled', 'Query', 10, 1),
  (711, '权限审核记录', 7, 'Query.QueryRoleCheck', 'Query', 11, 1),
  (8, '第三方接口', NULL, NULL, NULL, 8, 1),
  (801, '本位码', 8, 'ThirdInterface.DrugStandard', 'ThirdInterface', 1, 1),
  (802, '药帮忙客户', 8, 'ThirdInterface.FetchEnterPrise', 'ThirdInterface', 2, 1),
  (803, '药士帮客户', 8, 'ThirdInterface.YSB_EnterPrise', 'ThirdInterface', 3, 1);

-- Finance: print templates of the two sales approval lists (SaleCheck / SaleCashCheck Btn_Print, data source t_fileds).
INSERT INTO tb_report (ReportID, Report_Type, Report_Name, Report_Path, Report_File) VALUES
  (501, 51, '销售记账审核', '', CAST('<?xml version="1.0" encoding="utf-8"?><Report ReportInfo.Name="销售记账审核"><Dictionary><TableDataSource Name="t_fileds" ReferenceName="t_fileds"/></Dictionary></Report>' AS BINARY)),
  (502, 52, '销售现金审核', '', CAST('<?xml version="1.0" encoding="utf-8"?><Report ReportInfo.Name="销售现金审核"><Dictionary><TableDataSource Name="t_fileds" ReferenceName="t_fileds"/></Dictionary></Report>' AS BINARY));

-- WareHouse: the count-sheet list (opens Inventory 盘点录入 with its number).
INSERT INTO client_menu (MenuId, Menu_Name, ParentId, WinName, AssemblyName, RecNo, isActive) VALUES
  (406, '盘点单', 4, 'WareHouse.InventoryList', 'WareHouse', 1, 1);

-- BasicData: the openers of AddCategory, AddDepart, AddOrgan and AddWares.
INSERT INTO client_menu (MenuId, Menu_Name, ParentId, WinName, AssemblyName, RecNo, isActive) VALUES
  (105, '药品分类', 1, 'BasicData.CategoryManage', 'BasicData', 2, 1),
  (106, '部门管理', 1, 'BasicData.DepartManage', 'BasicData', 3, 1),
  (107, '机构管理', 1, 'BasicData.OrganManage', 'BasicData', 4, 1),
  (108, '商品资料', 1, 'BasicData.WaresManage', 'BasicData', 5, 1);

-- SellManage: print template of the sales invoice (SaleInvoice Btn_Print, data source t_fileds).
INSERT INTO tb_report (ReportID, Report_Type, Report_Name, Report_Path, Report_File) VALUES
  (801, 4, '销售开票单', '', CAST('<?xml version="1.0" encoding="utf-8"?><Report ReportInfo.Name="销售开票单"><Dictionary><TableDataSource Name="t_fileds" ReferenceName="t_fileds"/></Dictionary></Report>' AS BINARY));

-- Delivery: print template of the chain invoice (ChainInvoice Btn_Print, data source t_fileds).
INSERT INTO tb_report (ReportID, Report_Type, Report_Name, Report_Path, Report_File) VALUES
  (301, 31, '配送开票单', '', CAST('<?xml version="1.0" encoding="utf-8"?><Report ReportInfo.Name="配送开票单"><Dictionary><TableDataSource Name="t_fileds" ReferenceName="t_fileds"/></Dictionary></Report>' AS BINARY));

-- Query: print templates (data source t_fileds): QueryOverFlowLoss type 9 (the loss sheet's lines),
-- QuerySaleList type 71 and QueryRovalPutIn type 72 (the listed documents).
INSERT INTO tb_report (ReportID, Report_Type, Report_Name, Report_Path, Report_File) VALUES
  (708, 9, '报损单', '', CAST('<?xml version="1.0" encoding="utf-8"?><Report ReportInfo.Name="报损单"><Dictionary><TableDataSource Name="t_fileds" ReferenceName="t_fileds"/></Dictionary></Report>' AS BINARY)),
  (706, 71, '销售目录', '', CAST('<?xml version="1.0" encoding="utf-8"?><Report ReportInfo.Name="销售目录"><Dictionary><TableDataSource Name="t_fileds" ReferenceName="t_fileds"/></Dictionary></Report>' AS BINARY)),
  (707, 72, '采购目录', '', CAST('<?xml version="1.0" encoding="utf-8"?><Report ReportInfo.Name="采购目录"><Dictionary><TableDataSource Name="t_fileds" ReferenceName="t_fileds"/></Dictionary></Report>' AS BINARY));
