// Own library Utils (missing from the first commit, rewritten from its callers): the helpers that the
// module files call as Utils.Comm.X. Only the members the files call.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using ExcelDataReader;

namespace Utils
{
    public static class Comm
    {
        // ------------------------------------------------------------------ parsing

        /// <summary>decimal.TryParse of s; blank, null or non-numeric text gives defValue.</summary>
        public static decimal TryStrToDecimal(string s, decimal defValue = 0m)
        {
            if (string.IsNullOrWhiteSpace(s)) return defValue;
            s = s.Trim();
            decimal d;
            if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return d;
            if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d)) return d;
            return defValue;
        }

        /// <summary>int.TryParse of s, else defValue. Not clamped.</summary>
        public static int TryStrToIntDef(string s, int defValue)
        {
            if (string.IsNullOrWhiteSpace(s)) return defValue;
            int i;
            if (int.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) return i;
            return defValue;
        }

        // ------------------------------------------------------------------ grid sums

        /// <summary>Finds a grid column by Name, else by DataPropertyName (both case-insensitive).</summary>
        internal static DataGridViewColumn FindColumn(DataGridView dgv, string columnName)
        {
            if (dgv == null || string.IsNullOrEmpty(columnName)) return null;
            foreach (DataGridViewColumn c in dgv.Columns)
                if (string.Equals(c.Name, columnName, StringComparison.OrdinalIgnoreCase)) return c;
            foreach (DataGridViewColumn c in dgv.Columns)
                if (string.Equals(c.DataPropertyName, columnName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        /// <summary>Sum of the column's cell values (blank/non-numeric count 0), skipping the new-row line.</summary>
        public static decimal SumDataGridViewDecimal(DataGridView dgv, string columnName)
        {
            var col = FindColumn(dgv, columnName);
            if (col == null) return 0m;
            decimal sum = 0m;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.IsNewRow) continue;
                sum += TryStrToDecimal(row.Cells[col.Index].Value?.ToString(), 0m);
            }
            return sum;
        }

        /// <summary>The next record number: max of the column + 1, or 1 for an empty grid.</summary>
        public static int GetMaxRecno(DataGridView dgv, string columnName)
        {
            var col = FindColumn(dgv, columnName);
            int max = 0;
            if (col == null)
            {
                foreach (DataGridViewRow row in dgv.Rows) if (!row.IsNewRow) max++;
                return max + 1;
            }
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.IsNewRow) continue;
                int v = TryStrToIntDef(row.Cells[col.Index].Value?.ToString(), 0);
                if (v == 0) v = (int)TryStrToDecimal(row.Cells[col.Index].Value?.ToString(), 0m);
                if (v > max) max = v;
            }
            return max + 1;
        }

        /// <summary>The index of the grid row bound to row. After a sort by a column header it is not the row's place in
        /// its table.</summary>
        public static int RowIndexOf(DataGridView dgv, DataRow row)
        {
            return dgv.Rows.Cast<DataGridViewRow>().First(r => (r.DataBoundItem as DataRowView)?.Row == row).Index;
        }

        /// <summary>
        /// Shows a live totals line under the grid for each listed column Name (a footer control, never a
        /// grid row). A name matching no column (e.g. "合计") is used as the label.
        /// </summary>
        public static void ShowSummary(DataGridView dgv, params string[] columnNames)
        {
            if (dgv == null) return;
            SummaryFooter.Attach(dgv, columnNames ?? new string[0]);
        }

        // ------------------------------------------------------------------ forms

        /// <summary>
        /// Runs an import on the calling worker thread. A failure is shown, not left to end the program, and the
        /// buttons are given back when the import ends, both on the form's own thread.
        /// </summary>
        public static void RunImport(Form form, Action import, params ToolStripItem[] buttons)
        {
            try
            {
                import();
            }
            catch (Exception ex)
            {
                if (form.IsHandleCreated)
                {
                    form.BeginInvoke(new Action(() => MessageBox.Show(ex.Message, "提示")));
                }
            }
            finally
            {
                if (form.IsHandleCreated)
                {
                    form.BeginInvoke(new Action(() => { foreach (var b in buttons) b.Enabled = true; }));
                }
            }
        }

        /// <summary>
        /// Opens the form winName (from assembly assemblyName) inside tp, appended to tc: TopLevel=false,
        /// no border, Dock=Fill, Tag = tc before Load runs. A type that is not in this build gets a message
        /// box, and the empty page is removed.
        /// </summary>
        public static void CreateForm(string winName, string assemblyName, Form parent, TabControl tc, TabPage tp)
        {
            Type type = FindType(winName, assemblyName);
            if (type == null || !typeof(Form).IsAssignableFrom(type))
            {
                if (tc != null && tp != null && tc.TabPages.Contains(tp)) tc.TabPages.Remove(tp);
                MessageBox.Show("窗体 " + winName + " 不在本版本中（" + assemblyName + "）。", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Form form;
            try
            {
                form = (Form)Activator.CreateInstance(type);
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                if (tc != null && tp != null && tc.TabPages.Contains(tp)) tc.TabPages.Remove(tp);
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }

            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            form.Tag = tc;

            if (tp == null) tp = new TabPage(form.Text);
            tp.Controls.Add(form);
            if (tc != null)
            {
                if (!tc.TabPages.Contains(tp)) tc.TabPages.Add(tp);
                tc.SelectedTab = tp;
            }
            form.Show();
        }

        private static Type FindType(string winName, string assemblyName)
        {
            if (string.IsNullOrEmpty(winName)) return null;
            if (!string.IsNullOrEmpty(assemblyName))
            {
                try
                {
                    var asm = Assembly.Load(assemblyName);
                    var t = asm.GetType(winName, false, false);
                    if (t != null) return t;
                }
                catch (Exception)
                {
                    // Not loadable by name: fall back to the loaded assemblies.
                }
            }
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                try
                {
                    var t = asm.GetType(winName, false, false);
                    if (t != null) return t;
                }
                catch (Exception)
                {
                }
            }
            return null;
        }

        /// <summary>
        /// Shows a hidden lookup grid over the target grid's area, below the anchor panel, brought to the
        /// front with the first row current and the focus on it.
        /// </summary>
        public static void SetSearchBoxState(this DataGridView popup, Control anchorPanel, DataGridView target)
        {
            if (popup == null) return;
            Control host = target?.Parent ?? anchorPanel?.Parent;
            if (host != null && popup.Parent != host) popup.Parent = host;
            popup.Dock = DockStyle.None;
            if (target != null)
            {
                popup.Bounds = target.Bounds;
            }
            else if (anchorPanel != null && host != null)
            {
                popup.SetBounds(anchorPanel.Left, anchorPanel.Bottom, anchorPanel.Width,
                    Math.Max(100, host.ClientSize.Height - anchorPanel.Bottom));
            }
            popup.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            popup.Visible = true;
            popup.BringToFront();
            try
            {
                if (popup.Rows.Count > 0 && (popup.CurrentCell == null || popup.CurrentCell.RowIndex < 0))
                {
                    foreach (DataGridViewCell cell in popup.Rows[0].Cells)
                    {
                        if (cell.Visible)
                        {
                            popup.CurrentCell = cell;
                            break;
                        }
                    }
                }
                if (popup.Rows.Count > 0 && popup.CurrentCell != null)
                {
                    popup.ClearSelection();
                    popup.Rows[popup.CurrentCell.RowIndex].Selected = true;
                }
            }
            catch (Exception)
            {
                // Selecting is best effort; the caller sets CurrentCell itself afterwards.
            }
            popup.Focus();
        }

        /// <summary>Hides price, cost, amount and profit columns when the operator may not see prices; re-applied as columns come.</summary>
        public static void See_PriceDgv(DataGridView dgv, bool canSeePrice)
        {
            if (dgv == null) return;
            PriceGuard.Apply(dgv, canSeePrice);
        }

        internal static bool IsPriceColumn(DataGridViewColumn c)
        {
            string[] words = { "price", "amount", "cost", "profit" };
            string name = (c.Name ?? "").ToLowerInvariant();
            string prop = (c.DataPropertyName ?? "").ToLowerInvariant();
            return words.Any(w => name.Contains(w) || prop.Contains(w));
        }

        // ------------------------------------------------------------------ trees

        /// <summary>Region tree: rows (region_id, region_name, parentid) under parentId, recursively; Tag = region_id.</summary>
        public static void CreateTreeRegion(TreeView tv, TreeNode parent, string parentId, DataTable dt)
        {
            CreateTree(tv, parent, parentId, dt, "region_id", "region_name", "parentid", new HashSet<string>());
        }

        /// <summary>Category tree: rows (category_id, category_name, parentid) under parentId, recursively; Tag = category_id.</summary>
        public static void CreateTreeCategory(TreeView tv, TreeNode parent, string parentId, DataTable dt)
        {
            CreateTree(tv, parent, parentId, dt, "category_id", "category_name", "parentid", new HashSet<string>());
        }

        private static void CreateTree(TreeView tv, TreeNode parent, string parentId, DataTable dt,
            string idCol, string nameCol, string parentCol, HashSet<string> seen)
        {
            if (dt == null || !dt.Columns.Contains(idCol) || !dt.Columns.Contains(parentCol)) return;
            string key = (parentId ?? "").Trim();
            if (!seen.Add(key)) return; // a cycle in the data
            foreach (DataRow row in dt.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                if (!string.Equals(Convert.ToString(row[parentCol], CultureInfo.InvariantCulture).Trim(), key)) continue;
                string id = Convert.ToString(row[idCol], CultureInfo.InvariantCulture).Trim();
                var node = new TreeNode
                {
                    Text = dt.Columns.Contains(nameCol) ? Convert.ToString(row[nameCol]) : id,
                    Tag = row[idCol]
                };
                if (parent == null) tv.Nodes.Add(node);
                else parent.Nodes.Add(node);
                CreateTree(tv, node, id, dt, idCol, nameCol, parentCol, seen);
            }
        }

        // ------------------------------------------------------------------ data

        /// <summary>One column per public property (Nullable unwrapped), one row per item.</summary>
        public static DataTable ItemToDataTable<T>(IEnumerable<T> items)
        {
            var dt = new DataTable(typeof(T).Name);
            var props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToArray();
            foreach (var p in props)
            {
                var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                if (t.IsEnum) t = Enum.GetUnderlyingType(t);
                if (!dt.Columns.Contains(p.Name)) dt.Columns.Add(p.Name, t);
            }
            if (items == null) return dt;
            foreach (var item in items)
            {
                var row = dt.NewRow();
                if (item != null)
                    foreach (var p in props)
                        row[p.Name] = p.GetValue(item, null) ?? (object)DBNull.Value;
                dt.Rows.Add(row);
            }
            return dt;
        }

        /// <summary>
        /// Reads the first sheet of an .xls or .xlsx file (ExcelDataReader; there is no OleDb Excel provider
        /// under Mono). Row 1 holds the column names; every value comes back as text, as OleDb with IMEX=1
        /// gives it; empty cells are DBNull and fully empty rows are left out. Errors are thrown.
        /// </summary>
        public static DataTable ImportExcelByDB(string path)
        {
            if (string.IsNullOrWhiteSpace(path)) throw new ArgumentException("未选择文件");
            using (var stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                var dt = new DataTable(reader.Name ?? "Sheet1");
                if (!reader.Read()) return dt; // no header row: an empty table
                int width = reader.FieldCount;
                for (int i = 0; i < width; i++)
                {
                    string name = Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture)?.Trim();
                    if (string.IsNullOrEmpty(name)) name = "Column" + (i + 1);
                    string unique = name;
                    for (int k = 2; dt.Columns.Contains(unique); k++) unique = name + "_" + k;
                    dt.Columns.Add(unique, typeof(string));
                }
                while (reader.Read())
                {
                    var values = new object[width];
                    bool any = false;
                    for (int i = 0; i < width; i++)
                    {
                        values[i] = i < reader.FieldCount ? CellText(reader.GetValue(i)) : DBNull.Value;
                        if (values[i] != DBNull.Value) any = true;
                    }
                    if (any) dt.Rows.Add(values);
                }
                return dt;
            }
        }

        private static object CellText(object v)
        {
            if (v == null || v == DBNull.Value) return DBNull.Value;
            string s;
            if (v is DateTime dtv) s = dtv.TimeOfDay == TimeSpan.Zero ? dtv.ToString("yyyy-MM-dd") : dtv.ToString("yyyy-MM-dd HH:mm:ss");
            else if (v is double d) s = d.ToString("0.###############", CultureInfo.InvariantCulture);
            else if (v is IFormattable f) s = f.ToString(null, CultureInfo.InvariantCulture);
            else s = v.ToString();
            s = s.Trim();
            return s.Length == 0 ? (object)DBNull.Value : s;
        }

        /// <summary>appSettings[key], or "" when it is missing (never null).</summary>
        public static string GetAppSettingsKeyValue(string key)
        {
            try
            {
                return ConfigurationManager.AppSettings[key] ?? "";
            }
            catch (ConfigurationErrorsException)
            {
                return "";
            }
        }

        // ------------------------------------------------------------------ text

        /// <summary>
        /// Upper-case pinyin initials of a (Chinese) name, e.g. 阿莫西林胶囊 → AMXLJN; letters and digits are
        /// kept (upper case, full-width folded), anything else is dropped.
        /// </summary>
        public static string GetFirst(string s)
        {
            if (string.IsNullOrEmpty(s)) return "";
            var sb = new StringBuilder(s.Length);
            foreach (char c0 in s)
            {
                char c = c0;
                if (c >= '\uFF01' && c <= '\uFF5E') c = (char)(c - 0xFEE0); // full-width ASCII
                if (c < 128)
                {
                    if (char.IsLetterOrDigit(c)) sb.Append(char.ToUpperInvariant(c));
                }
                else if (c >= PinyinTable.First && c <= PinyinTable.Last)
                {
                    char initial = PinyinTable.Initials[c - PinyinTable.First];
                    if (initial != '_') sb.Append(initial);
                }
                else if (c == '\u3007')
                {
                    sb.Append('L'); // 〇 ling
                }
            }
            return sb.ToString();
        }

        // The project's own DES key and IV (8 bytes each). Passwords in Client_Users.User_Pwd are stored as
        // Base64 of the DES-CBC (PKCS7) ciphertext of their UTF-8 text.
        private static readonly byte[] DesKey = Encoding.ASCII.GetBytes("YyPf@Erp");
        private static readonly byte[] DesIV = Encoding.ASCII.GetBytes("Ent#2024");

        public static string DesEncrypt(string plain)
        {
            using (var des = new DESCryptoServiceProvider { Key = DesKey, IV = DesIV, Mode = CipherMode.CBC, Padding = PaddingMode.PKCS7 })
            using (var enc = des.CreateEncryptor())
            {
                byte[] data = Encoding.UTF8.GetBytes(plain ?? "");
                return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// The plain text of DesEncrypt's output. Text that is not such ciphertext (blank, not Base64, wrong
        /// padding) gives "", so a stored value that was never encrypted matches no password instead of
        /// throwing out of the login or ChangePassWord.
        /// </summary>
        public static string DesDecrypt(string cipher)
        {
            if (string.IsNullOrWhiteSpace(cipher)) return "";
            try
            {
                byte[] data = Convert.FromBase64String(cipher.Trim());
                using (var des = new DESCryptoServiceProvider { Key = DesKey, IV = DesIV, Mode = CipherMode.CBC, Padding = PaddingMode.PKCS7 })
                using (var dec = des.CreateDecryptor())
                    return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 0, data.Length));
            }
            catch (FormatException)
            {
                return "";
            }
            catch (CryptographicException)
            {
                return "";
            }
            catch (ArgumentException)
            {
                return "";
            }
        }
    }

    /// <summary>Appends timestamped lines to log\yyyyMMdd.txt beside the program. Never throws.</summary>
    public static class WriteData
    {
        private static readonly object Sync = new object();

        public static void WriteLine(string line)
        {
            try
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");
                Directory.CreateDirectory(dir);
                string file = Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".txt");
                lock (Sync)
                    File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + line + Environment.NewLine, Encoding.UTF8);
            }
            catch (Exception)
            {
                // Logging must never break the caller.
            }
        }
    }
}
