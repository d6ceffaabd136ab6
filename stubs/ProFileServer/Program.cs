// Stand-in for a PRO.FILE archive server's REST API: the schema, record and upload calls the IO library makes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;

namespace ProFileServer
{
	/// <summary>
	/// ProFileServer.exe port user password storeFolder [schema.json]: serves below
	/// /procad/profile/api/{tenant}/ on 127.0.0.1 until killed. Each created record gets a numbered
	/// subfolder of storeFolder holding its values.json and its uploaded file.
	/// </summary>
	static class Program
	{
		static JavaScriptSerializer json = new JavaScriptSerializer();

		static void Main(string[] args)
		{
			string auth = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(args[1] + ":" + args[2]));
			string schemaFile = args.Length > 4 ? args[4] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.json");
			Directory.CreateDirectory(args[3]);
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add($"http://127.0.0.1:{args[0]}/");
			listener.Start();
			Console.WriteLine($"PRO.FILE stand-in listening on http://127.0.0.1:{args[0]}/, records in {Path.GetFullPath(args[3])}");
			while (true)
			{
				HttpListenerContext ctx = listener.GetContext();
				try
				{
					Console.WriteLine($"{ctx.Request.HttpMethod} {ctx.Request.RawUrl}");
					// The header is compared as an exact string, so a scheme spelled "basic" gets
					// 401, although HTTP treats the scheme name as case-insensitive.
					if (ctx.Request.Headers["Authorization"] != auth)
					{
						ctx.Response.AddHeader("WWW-Authenticate", "Basic realm=\"PRO.FILE\"");
						ctx.Response.StatusCode = 401;
					}
					else
						Handle(ctx, args[3], schemaFile);
				}
				catch (Exception ex)
				{
					Console.WriteLine(ex);
					ctx.Response.StatusCode = 500;
				}
				ctx.Response.Close();
			}
		}

		static void Handle(HttpListenerContext ctx, string store, string schemaFile)
		{
			HttpListenerRequest req = ctx.Request;
			// The client may encode the slashes of the base path and doubles the one between base and route.
			Match m = Regex.Match(Regex.Replace(Uri.UnescapeDataString(req.RawUrl.Split('?')[0]), "/+", "/"), "^/procad/profile/api/([^/]+)/(.*?)/?$");
			string api = $"/procad/profile/api/{m.Groups[1].Value}/", route = m.Groups[2].Value;
			ctx.Response.StatusCode = 404;
			if (!m.Success)
				return;
			if (req.HttpMethod == "GET" && route.StartsWith("schema/"))
			{
				string kind = route.Substring(7);
				var schema = (Dictionary<string, object>)json.DeserializeObject(File.ReadAllText(schemaFile).Replace("{tenant}", m.Groups[1].Value));
				if (schema.TryGetValue(kind, out object byPath) && ((Dictionary<string, object>)byPath).TryGetValue(req.QueryString["path"] ?? "", out object list))
					Reply(ctx, 200, new Dictionary<string, object> { [kind == "fields" ? "Fields" : "Characteristics"] = list });
			}
			else if (req.HttpMethod == "POST" && route == "objects/Document")
			{
				string body = new StreamReader(req.InputStream, Encoding.UTF8).ReadToEnd();
				string id = (Directory.GetDirectories(store).Length + 1).ToString();
				Directory.CreateDirectory(Path.Combine(store, id));
				File.WriteAllText(Path.Combine(store, id, "values.json"), json.Serialize(((Dictionary<string, object>)json.DeserializeObject(body))["Values"]));
				string href = api + "objects/Document/" + id;
				Reply(ctx, 201, new { Name = id, FriendlyName = id, Header = new { Links = new[] { new { Type = "self", Href = href }, new { Type = "content", Href = href + "/content" } } } });
			}
			else if (req.HttpMethod == "POST" && (m = Regex.Match(route, @"^objects/Document/(\d+)/content$")).Success && Directory.Exists(Path.Combine(store, m.Groups[1].Value)))
			{
				// Multipart body with one file part: its bytes run from the blank line to the next boundary.
				MemoryStream ms = new MemoryStream();
				req.InputStream.CopyTo(ms);
				Encoding latin1 = Encoding.GetEncoding(28591);
				string body = latin1.GetString(ms.ToArray()), boundary = "\r\n--" + req.ContentType.Split(new[] { "boundary=" }, StringSplitOptions.None)[1].Trim('"');
				int start = body.IndexOf("\r\n\r\n") + 4;
				string name = Path.GetFileName(Regex.Match(body, "filename=\"([^\"]+)\"").Groups[1].Value);
				File.WriteAllBytes(Path.Combine(store, m.Groups[1].Value, name), latin1.GetBytes(body.Substring(start, body.IndexOf(boundary, start) - start)));
				ctx.Response.StatusCode = 201;
			}
		}

		static void Reply(HttpListenerContext ctx, int status, object answer)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(json.Serialize(answer));
			ctx.Response.StatusCode = status;
			ctx.Response.ContentType = "application/json; charset=utf-8";
			ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
		}
	}
}
