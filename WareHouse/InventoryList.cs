/*
 * Fills the store and department pick lists once, then loads the grid of count sheets, each joined
 * to its user, store and department names. A new sheet and a double-clicked row both reach the
 * entry form through OpenInventory. OpenInventory packs the sheet number and department into a
 * dictionary on ShareUser before Comm.CreateForm is asked for WareHouse.Inventory. Tag must hold
 * the TabControl this form sits in, because both OpenInventory and Btn_Close_Click cast it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Dto;
using Entity;
using Entity.WareHouse;
using SqlSugarORM;
using Utils;

namespace WareHouse
{
    /// <summary>
    /// 盘点单: lists the count sheets, starts a new one with the next number and opens a sheet in
    /// Inventory (盘点录入), which reads its orderid and departno from ShareUser.OrderHead.
    /// </summary>
    public partial class InventoryList : Form
    {
        public InventoryList()
        {
            InitializeComponent();
        }

        private void InventoryList_Load(object sender, EventArgs e)
        {
            // Only stores with InUse equal to 0 are offered; their storeid becomes the new sheet's
            // StoreID through long.Parse in Btn_New_Click.
            store_name.DataSource = SqlSugarConfig.Instance.Queryable<TB_StoreHouse>().Where(it => it.InUse == 0).ToDataTable();
            store_name.DisplayMember = "store_name";
            store_name.ValueMember = "storeid";
            // Only departments with IsActive equal to 1 are offered, and departno is stored on the
            // sheet as text.
            cmb_depart.DataSource = SqlSugarConfig.Instance.Queryable<TB_DepartMent>().Where(it => it.IsActive == 1).ToDataTable();
            cmb_depart.DisplayMember = "depart_name";
            cmb_depart.ValueMember = "departno";
            // Runs after both pick lists are bound, so the grid is filled as soon as the form
            // loads.
            Btn_Ref.PerformClick();
        }

        private void Btn_Ref_Click(object sender, EventArgs e)
        {
            // An inner join: a sheet whose user, store or department row has no match is left out.
            // The orderid and departno columns are the names dgv_CellDoubleClick reads.
            dgv.DataSource = SqlSugarConfig.Instance.Queryable<TB_Inventory, Client_Users, TB_StoreHouse, TB_DepartMent>((i, u, h, d) => i.User_ID == u.User_Id && i.StoreID == h.StoreId && i.DepartNO == d.DepartNo)
                .Select((i, u, h, d) => new { orderid = i.OrderID, createdate = i.CreateDate, user_name = u.User_Name, store_name = h.Store_Name, depart_name = d.Depart_Name, departno = i.DepartNO })
                .ToDataTable();
        }

        /// <summary>
        /// A new sheet takes the highest number so far plus one, for the chosen store and department,
        /// and opens at once.
        /// </summary>
        private void Btn_New_Click(object sender, EventArgs e)
        {
            var db = SqlSugarConfig.Instance;
            // The number is the current maximum plus one; with sheets up to 105, the new one is
            // 106.
            int orderid = db.Queryable<TB_Inventory>().Max(it => it.OrderID) + 1;
            // A store and a department must both be selected, since both SelectedValue values are
            // converted to text here.
            db.Insertable(new TB_Inventory
            {
                OrderID = orderid,
                User_ID = long.Parse(ShareUser.Operator["user_id"].ToString()),
                StoreID = long.Parse(store_name.SelectedValue.ToString()),
                CreateDate = DateTime.Now,
                States = 0,
                DepartNO = cmb_depart.SelectedValue.ToString()
            }).ExecuteCommand();
            // Refreshes first, so the new sheet is already listed when its entry form opens.
            Btn_Ref.PerformClick();
            OpenInventory(orderid, cmb_depart.SelectedValue.ToString());
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a double-click on the column header, which is ignored.
            if (dgv.Rows.Count > 0 && e.RowIndex >= 0)
            {
                OpenInventory(dgv.Rows[e.RowIndex].Cells["orderid"].Value, dgv.Rows[e.RowIndex].Cells["departno"].Value);
            }
        }

        private void OpenInventory(object orderid, object departno)
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();
            dic.Add("orderid", orderid);
            dic.Add("departno", departno);
            ShareUser share = new ShareUser();
            // The entry form gets its keys only through this assignment, so it has to come before
            // CreateForm.
            share.GetOrderHead = dic;
            TabPage page = new TabPage();
            page.Text = "盘点录入";
            page.Padding = new Padding(10);
            Comm.CreateForm("WareHouse.Inventory", "WareHouse", this, (TabControl)this.Tag, page);
        }

        /// <summary>
        /// Removes whichever tab is selected in the TabControl held in Tag, then closes this form.
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            ((TabControl)Tag).TabPages.RemoveAt(((TabControl)Tag).SelectedIndex);
            Close();
        }
    }
}
