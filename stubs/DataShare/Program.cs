// Stand-in for the provincial drug-data service (湖南省药监 DataShare) that ThirdInterface.DrugStandard calls.
// Not the real service: a small HTTP server on 127.0.0.1 only, answering
//   GET  <base>GetToken?clientId=..&clientSecret=..   with a DrugToken  {Data:{Access_Token, ExpiresIn}, Status, ErrorCode, ...}
//   POST <base>GetData  (header API-TOKEN, body {Path:"yppz", PageSize, PageIndex, Conditions:{SQL_PZWH | SQL_TYSHXYDM | TYSHXYDM}})
//                                                      with a TB_DrugData {Data:{RecordCount, DataRows, Head, Body}, Status, ...}
// The drug records are looked up, by the conditions sent, in its own data file drugdata.json (beside the exe).
// Usage: mono DataShare.exe [base address, default http://127.0.0.1:38009/DataShare/] [data file]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DataShare
{
    static class Program
    {
        static readonly HashSet<string> Tokens = new HashSet<string>();

        static int Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:38009/DataShare/";
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "drugdata.json");
            if (!new Uri(prefix).IsLoopback) { Console.Error.WriteLine("DataShare: listens on 127.0.0.1 only"); return 2; }
            JArray records = JArray.Parse(File.ReadAllText(file, Encoding.UTF8));
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("DataShare stand-in listening on " + prefix + " (" + records.Count + " records)");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                JObject answer;
                try
                {
                    string action = ctx.Request.Url.AbsolutePath.TrimEnd('/').Split('/').Last();
                    if (action.Equals("GetToken", StringComparison.OrdinalIgnoreCase) && ctx.Request.HttpMethod == "GET")
                        answer = GetToken(ctx.Request);
                    else if (action.Equals("GetData", StringComparison.OrdinalIgnoreCase) && ctx.Request.HttpMethod == "POST")
                        answer = GetData(ctx.Request, records);
                    else
                    {
                        ctx.Response.StatusCode = 404;
                        answer = Fail(404, "no such call: " + ctx.Request.HttpMethod + " " + ctx.Request.Url.AbsolutePath);
                    }
                }
                catch (Exception ex)
                {
                    answer = Fail(500, ex.Message);
                }
                byte[] body = Encoding.UTF8.GetBytes(answer.ToString(Formatting.None));
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.ContentLength64 = body.Length;
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
        }

        static JObject Fail(int code, string message) =>
            new JObject { ["Data"] = null, ["Status"] = false, ["ErrorCode"] = code, ["ErrorMessage"] = message, ["Message"] = message, ["Url"] = null };

        static JObject GetToken(HttpListenerRequest request)
        {
            if (string.IsNullOrEmpty(request.QueryString["clientId"]) || string.IsNullOrEmpty(request.QueryString["clientSecret"]))
                return Fail(401, "clientId and clientSecret are required");
            string token = Guid.NewGuid().ToString("N");
            lock (Tokens) Tokens.Add(token);
            return new JObject
            {
                ["Data"] = new JObject { ["Access_Token"] = token, ["ExpiresIn"] = 7200 },
                ["Status"] = true, ["ErrorCode"] = 0, ["ErrorMessage"] = null, ["Message"] = "成功", ["Url"] = null
            };
        }

        static JObject GetData(HttpListenerRequest request, JArray records)
        {
            string token = request.Headers["API-TOKEN"];
            bool known;
            lock (Tokens) known = token != null && Tokens.Contains(token);
            if (!known) return Fail(401, "invalid API-TOKEN");
            string text;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8)) text = reader.ReadToEnd();
            JObject query = JObject.Parse(text);
            if ((string)query["Path"] != "yppz") return Fail(404, "unknown Path: " + (string)query["Path"]);
            JObject conditions = query["Conditions"] as JObject ?? new JObject();
            string pzwh = (string)conditions["SQL_PZWH"];
            string code = (string)conditions["SQL_TYSHXYDM"];
            if (string.IsNullOrEmpty(code)) code = (string)conditions["TYSHXYDM"];
            // Only the conditions given (non-empty) filter; a query with none finds nothing.
            List<JToken> found = string.IsNullOrEmpty(pzwh) && string.IsNullOrEmpty(code) ? new List<JToken>()
                : records.Where(r => (string.IsNullOrEmpty(pzwh) || (string)r["YPPZWH"] == pzwh.Trim())
                                  && (string.IsNullOrEmpty(code) || (string)r["TYSHXYDM"] == code.Trim())).ToList();
            int size = (int?)query["PageSize"] ?? 0, index = (int?)query["PageIndex"] ?? 1;
            if (size <= 0) size = 20;
            if (index <= 0) index = 1;
            return new JObject
            {
                ["Data"] = new JObject
                {
                    ["RecordCount"] = found.Count,
                    ["DataRows"] = new JArray(found.Skip((index - 1) * size).Take(size)),
                    ["Head"] = new JArray(), ["Body"] = new JArray()
                },
                ["Status"] = true, ["ErrorCode"] = 0, ["ErrorMessage"] = null, ["Message"] = "成功", ["Url"] = null
            };
        }
    }
}
