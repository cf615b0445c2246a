/*
 * Looks up drug approval records from a remote data-share service and writes their standard code
 * into the local tb_wares table. Every lookup takes the same path: a GET to the GetToken endpoint
 * under the "datashare" setting, then the returned access token sent both as the API-TOKEN header
 * and as AuthType in a JSON body posted to GetData. Pressing Enter in either search box shows the
 * results in dgv; the two toolbar update buttons write YPBWM either for every ware that lacks one
 * or for the single row on screen.
 */
using Entity;
using Newtonsoft.Json;
using SqlSugarORM;
using System;
using System.Data;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Windows.Forms;
using Utils;

namespace ThirdInterface
{
    public partial class DrugStandard : Form
    {
        public DrugStandard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Acts only on Enter and replaces the grid's data source on every search, so earlier
        /// results are not kept.
        /// </summary>
        private async void txt_Pzwh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // 获取操作Token值
                string url = Comm.GetAppSettingsKeyValue("datashare") + "GetToken?clientId=YOUR_CLIENT_ID&clientSecret=YOUR_CLIENT_SECRET";
                var httpClient = new HttpClient();
                HttpResponseMessage response = await httpClient.GetAsync(url);
                string token = response.Content.ReadAsStringAsync().Result;
                DrugToken data_Token = JsonConvert.DeserializeObject<DrugToken>(token);
                string RealToken = data_Token.Data.Access_Token;

                // 设置请求头
                httpClient.DefaultRequestHeaders.Add("API-TOKEN", RealToken);

                // 查询数据
                DrugData drugData = new DrugData();
                drugData.Path = "yppz";
                drugData.AuthType = RealToken;
                drugData.UserId = "";
                // With a page size of 1 and page 1, at most one record comes back, which is the
                // one-row grid that Btn_Single_Click expects.
                drugData.PageSize = 1;
                drugData.PageIndex = 1;
                drugData.Conditions = new Conditions {SQL_PZWH = txt_Pzwh.Text,SQL_TYSHXYDM=""};

                string jsonString = JsonConvert.SerializeObject(drugData);
                HttpContent content = new StringContent(jsonString, Encoding.UTF8, "application/json");

                var clientStream = await httpClient.PostAsync(Comm.GetAppSettingsKeyValue("datashare") + "GetData", content);

                var responseBody = clientStream.Content.ReadAsStringAsync().Result;

                TB_DrugData dt_Data = JsonConvert.DeserializeObject<TB_DrugData>(responseBody);

                // The grid columns bind by DataPropertyName (ypbm, yppzwh, yptymc and so on), so
                // the table's column names must match those names for values to appear.
                DataTable dt_Rows = Comm.ItemToDataTable(dt_Data.Data.DataRows);

                dgv.DataSource = dt_Rows;
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Tag must hold the hosting TabControl; the selected tab is removed, which is expected
            // to be this form's own page.
            TabControl tabControl = (TabControl)Tag;
            tabControl.TabPages.RemoveAt(tabControl.SelectedIndex);
            Close();
        }

        /// <summary>
        /// Searches by the credit code in txt_Dm and gathers every page of results before binding
        /// them to the grid.
        /// </summary>
        private async void txt_Dm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // 获取操作Token值
                string url = Comm.GetAppSettingsKeyValue("datashare") + "GetToken?clientId=YOUR_CLIENT_ID&clientSecret=YOUR_CLIENT_SECRET";
                var httpClient = new HttpClient();
                HttpResponseMessage response = await httpClient.GetAsync(url);
                string token = response.Content.ReadAsStringAsync().Result;
                DrugToken data_Token = JsonConvert.DeserializeObject<DrugToken>(token);
                string RealToken = data_Token.Data.Access_Token;

                // 设置请求头
                httpClient.DefaultRequestHeaders.Add("API-TOKEN", RealToken);

                // 查询数据
                DrugDataTyshxydm drugData = new DrugDataTyshxydm();
                drugData.Path = "yppz";
                drugData.AuthType = RealToken;
                drugData.UserId = "";
                // Pages of up to 20 records are fetched until RecordCount records have come (or a
                // page comes back empty), so a company with more approvals shows them all.
                drugData.PageSize = 20;
                // PageIndex is incremented at the top of the loop, so the first request asks for
                // page 1; with RecordCount 45 the loop fetches pages 1, 2 and 3 (20, 20 and 5
                // rows) and stops once 45 rows are held.
                drugData.PageIndex = 0;
                drugData.Conditions = new Conditions_Tyshxydm { TYSHXYDM = txt_Dm.Text };
                var rows = new System.Collections.Generic.List<DataRowsItem>();
                TB_DrugData dt_Data;
                do
                {
                    drugData.PageIndex++;
                    string jsonString = JsonConvert.SerializeObject(drugData);
                    HttpContent content = new StringContent(jsonString, Encoding.UTF8, "application/json");

                    var clientStream = await httpClient.PostAsync(Comm.GetAppSettingsKeyValue("datashare") + "GetData", content);

                    var responseBody = clientStream.Content.ReadAsStringAsync().Result;

                    dt_Data = JsonConvert.DeserializeObject<TB_DrugData>(responseBody);
                    rows.AddRange(dt_Data.Data.DataRows);
                } while (rows.Count < dt_Data.Data.RecordCount && dt_Data.Data.DataRows.Count > 0);

                DataTable dt_Rows = Comm.ItemToDataTable(rows);

                dgv.DataSource = dt_Rows;
            }
        }

        /// <summary>
        /// Fills in missing YPBWM values by querying each ware's approval number and copying the
        /// returned code into every matching ware.
        /// </summary>
        private async void Btn_Query_Click(object sender, EventArgs e)
        {
            var DB = SqlSugarConfig.Instance;

            // Only wares whose ypbwm is null or empty are selected, so wares that already have a
            // code are not looked up.
            DataTable dt_Wares = DB.Ado.GetDataTable("select * from tb_wares where ypbwm is null or ypbwm=''");

            foreach (DataRow dr in dt_Wares.Rows)
            {
                // Wares with a blank drugnumber are skipped, because an empty approval number
                // cannot be searched.
                if (dr["drugnumber"].ToString().Trim().Length > 0)
                {
                    // 获取操作Token值
                    string url = Comm.GetAppSettingsKeyValue("datashare") + "GetToken?clientId=YOUR_CLIENT_ID&clientSecret=YOUR_CLIENT_SECRET";
                    // A new client and a new token are obtained for each ware, so N wares cost 2N
                    // HTTP requests.
                    var httpClient = new HttpClient();
                    HttpResponseMessage response = await httpClient.GetAsync(url);
                    string token = response.Content.ReadAsStringAsync().Result;
                    DrugToken data_Token = JsonConvert.DeserializeObject<DrugToken>(token);
                    string RealToken = data_Token.Data.Access_Token;

                    // 设置请求头
                    httpClient.DefaultRequestHeaders.Add("API-TOKEN", RealToken);

                    // 查询数据
                    DrugData drugData = new DrugData();
                    drugData.Path = "yppz";
                    drugData.AuthType = RealToken;
                    drugData.UserId = "";
                    drugData.PageSize = 1;
                    drugData.PageIndex = 1;
                    drugData.Conditions = new Conditions { SQL_PZWH = dr["drugnumber"].ToString(), SQL_TYSHXYDM = "" };

                    string jsonString = JsonConvert.SerializeObject(drugData);
                    HttpContent content = new StringContent(jsonString, Encoding.UTF8, "application/json");

                    var clientStream = await httpClient.PostAsync(Comm.GetAppSettingsKeyValue("datashare") + "GetData", content);

                    var responseBody = clientStream.Content.ReadAsStringAsync().Result;
                    // The body has already been read at this point, so the client can be disposed
                    // before the JSON is parsed.
                    httpClient.Dispose();

                    TB_DrugData dt_Data = JsonConvert.DeserializeObject<TB_DrugData>(responseBody);
                    var dt_Rows = dt_Data.Data.DataRows;

                    if (dt_Rows.Count > 0)
                    {
                        for (int i = 0; i < dt_Rows.Count; i++)
                        {
                            // The update matches on the returned YPPZWH rather than on
                            // dr["drugnumber"], so every ware with that approval number gets the
                            // code, including any that already had one.
                            DB.Updateable<TB_Wares>().Where(it => it.DrugNumber == dt_Rows[i].YPPZWH).SetColumns(it => it.YPBWM == dt_Rows[i].YPBM).ExecuteCommand();
                        }
                    }
                }
            }

            // The message appears after the loop even when no record was found or no row was
            // updated.
            MessageBox.Show("更新成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void Btn_Single_Click(object sender, EventArgs e)
        {
            // AllowUserToAddRows is false, so a count of 1 means exactly one search result; with
            // any other count nothing is written and no message is shown.
            if (dgv.Rows.Count == 1)
            {
                var DB = SqlSugarConfig.Instance;

                TB_Wares wares = new TB_Wares();
                wares.DrugNumber = dgv.CurrentRow.Cells["yppzwh"].Value.ToString();
                wares.YPBWM = dgv.CurrentRow.Cells["ypbm"].Value.ToString();

                // WhereColumns keys the update on DrugNumber and UpdateColumns limits it to YPBWM,
                // so only the code column changes, on every ware that has this approval number.
                DB.Updateable<TB_Wares>(wares)
                    .WhereColumns(it => new { it.DrugNumber })
                    .UpdateColumns(it => new { it.YPBWM })
                    .ExecuteCommand();

                MessageBox.Show("更新成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
