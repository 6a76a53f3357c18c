// Stand-in (server): the REST calls the client makes under /velveViaWEBAPI_REST/api/ (and the iMCSINFToolkitWEBAPI_REST spelling).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Script.Serialization;
using Npgsql;

namespace velveViaServer
{
    static class Rest
    {
        public static void Start(string site)
        {
            var l = new HttpListener();
            foreach (var p in new[] { "/velveViaWEBAPI_REST/", "/iMCSINFToolkitWEBAPI_REST/", "/NOTICE_FILES/" }) l.Prefixes.Add(site + p);
            l.Start();
            new Thread(() => { while (true) { var ctx = l.GetContext(); ThreadPool.QueueUserWorkItem(_ => Handle(ctx)); } }) { IsBackground = true }.Start();
        }

        static void Handle(HttpListenerContext ctx)
        {
            int code = 200; string body;
            try
            {
                var seg = ctx.Request.Url.AbsolutePath.Split('/').Where(s => s != "").Select(Uri.UnescapeDataString).ToArray();
                if (seg[0] == "NOTICE_FILES") { NoticeFile(ctx, seg.Length == 2 ? seg[1] : ""); return; }
                string op = seg.Length > 2 ? seg[2] : "";
                var a = seg.Skip(3).Select(s => s.Replace("®", "/").Replace("©", ".")).Select(s => s == "XXX" ? "" : s).ToArray();
                string A(int i) => i < a.Length ? a[i] : "";
                switch (op.ToUpperInvariant())
                {
                    case "GETCLIENTIP": body = "\"" + ctx.Request.RemoteEndPoint.Address + "\""; break;
                    case "GETCALLETOITEMPRICE":
                        body = Json("SELECT P.ITEM_CD, P.PRICE_FG, (to_jsonb(P) ->> lower(@col))::numeric AS PRICE_UM FROM AS_BASE_ITEM_PRICE P WHERE P.ITEM_CD = @p0", A(0), A(1)); break;
                    case "GETCALLETOREPAIRPRICE":
                        body = Json("SELECT C.L_CD, C.M_CD, C.S_CD, P.PRICE_FG, (to_jsonb(P) ->> lower(@col))::numeric AS PRICE_UM FROM AS_BASE_REPAIR_PRICE P" +
                                    " JOIN AS_BASE_CODE C ON C.IDID = P.IDID_ORG AND C.G_CD = 'TREAT' WHERE C.L_CD = @p0 AND C.M_CD = @p1 AND C.S_CD = @p2", A(0), A(1), A(2), A(3)); break;
                    case "GETCALLETOTRIPPRICE":
                        body = Json("SELECT C.L_CD, C.M_CD, C.S_CD, COALESCE(D.PRICE_FG, P.PRICE_FG) AS PRICE_FG, COALESCE((to_jsonb(D) ->> lower(@col))::numeric, (to_jsonb(P) ->> lower(@col))::numeric) AS PRICE_UM" +
                                    " FROM AS_BASE_TRIP_PRICE P JOIN AS_BASE_CODE C ON C.IDID = P.IDID_ORG AND C.G_CD = 'TREAT'" +
                                    " LEFT JOIN AS_BASE_TRIP_PRICE_DEPT D ON D.IDID_ORG = P.IDID_ORG AND D.DEPT_CD = @p3" +
                                    " WHERE C.L_CD = @p0 AND C.M_CD = @p1 AND (C.S_CD = @p2 OR @p2 = 'ZZZ') ORDER BY C.DISP_SQ, C.IDID", A(0), A(1), A(2), A(3), A(4)); break;
                    case "GETCALLETOURGENTPRICE":
                        body = Json("SELECT DEPT_CD, ITEMGRP_S_CD, PRICE_FG, URGENT_AM AS YUSANG_AM FROM AS_BASE_URGENT WHERE DEPT_CD = @p0 AND ITEMGRP_S_CD = @p1 ORDER BY IDID",
                                    null, ctx.Request.QueryString["pDEPT_CD"] ?? "", ctx.Request.QueryString["pItemGRP"] ?? ""); break;
                    case "GET_TOKEN": body = "local-" + Guid.NewGuid().ToString("N"); break;
                    case "MMS_CONTENT_SEND": body = SaveFiles(ctx.Request); break;
                    default: code = 404; body = "Error: " + op + " is not provided by the server stand-in"; break;
                }
            }
            catch (Exception ex) { code = 500; body = "Error: " + ex.Message; }
            var b = Encoding.UTF8.GetBytes(body);
            ctx.Response.StatusCode = code; ctx.Response.ContentType = body.StartsWith("[") || body.StartsWith("\"") ? "application/json; charset=utf-8" : "text/plain; charset=utf-8";
            ctx.Response.OutputStream.Write(b, 0, b.Length); ctx.Response.Close();
        }

        // Price rows as JSON; the price column is the SHIP_T code's KEY_CD for the given S_CD (first argument), else PRICE_UM2.
        static string Json(string sql, string ship, params string[] args)
        {
            var rows = Batch.Tran((c, tx) =>
            {
                string col = "PRICE_UM2";
                if (!string.IsNullOrEmpty(ship))
                    using (var cmd = new NpgsqlCommand("SELECT KEY_CD FROM AS_BASE_CODE WHERE G_CD = 'SHIP_T' AND S_CD = @s AND KEY_CD LIKE 'PRICE_UMS%' ORDER BY DISP_SQ, IDID LIMIT 1", c, tx))
                    { cmd.Parameters.AddWithValue("s", ship); col = cmd.ExecuteScalar() as string ?? col; }
                var l = new List<Dictionary<string, object>>();
                using (var cmd = new NpgsqlCommand(sql, c, tx))
                {
                    cmd.Parameters.AddWithValue("col", col);
                    for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("p" + i, args[i]);
                    using (var r = cmd.ExecuteReader())
                        while (r.Read())
                        {
                            var d = new Dictionary<string, object>();
                            for (int i = 0; i < r.FieldCount; i++) d[r.GetName(i).ToUpperInvariant()] = r.IsDBNull(i) ? (r.GetFieldType(i) == typeof(decimal) ? (object)0m : null) : r.GetValue(i);
                            l.Add(d);
                        }
                }
                return l;
            });
            return new JavaScriptSerializer().Serialize(rows);
        }

        // Notice attachments (COM_NOTICE_READ) are served by their SERVER_FILE_NM from the folder NOTICE_FILES_DIR.
        static void NoticeFile(HttpListenerContext ctx, string name)
        {
            string path = Path.Combine(ConfigurationManager.AppSettings["NOTICE_FILES_DIR"] ?? "", Path.GetFileName(name));
            if (name == "" || !File.Exists(path)) ctx.Response.StatusCode = 404;
            else using (var f = File.OpenRead(path)) { ctx.Response.ContentType = "application/octet-stream"; ctx.Response.ContentLength64 = f.Length; f.CopyTo(ctx.Response.OutputStream); }
            ctx.Response.Close();
        }

        // MMS attachments (multipart parts) are kept in the folder MMS_CONTENT_DIR.
        static string SaveFiles(HttpListenerRequest rq)
        {
            var latin = Encoding.GetEncoding(28591);
            string all; using (var sr = new StreamReader(rq.InputStream, latin)) all = sr.ReadToEnd();
            var m = Regex.Match(rq.ContentType ?? "", "boundary=\"?([^\";]+)");
            if (!m.Success) throw new Exception("multipart body expected");
            string dir = ConfigurationManager.AppSettings["MMS_CONTENT_DIR"] ?? Path.GetTempPath(); Directory.CreateDirectory(dir);
            var saved = new List<string>();
            foreach (var part in all.Split(new[] { "--" + m.Groups[1].Value }, StringSplitOptions.None))
            {
                int h = part.IndexOf("\r\n\r\n"); if (h < 0) continue;
                var fn = Regex.Match(part.Substring(0, h), "filename=\"?([^\";\r\n]*)");
                if (!fn.Success) continue;
                string name = DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + Path.GetFileName(Encoding.UTF8.GetString(latin.GetBytes(fn.Groups[1].Value)));
                string data = part.Substring(h + 4); if (data.EndsWith("\r\n")) data = data.Substring(0, data.Length - 2);
                File.WriteAllBytes(Path.Combine(dir, name), latin.GetBytes(data)); saved.Add(name);
            }
            return new JavaScriptSerializer().Serialize(saved);
        }
    }
}
