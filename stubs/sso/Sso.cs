// Stand-in for the SSO server, which can't be had here: answers what the login page calls, from the
// domain and users in sso.json, and serves the files under its folder (the logos are blank placeholders).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;

class Sso
{
    static void Main(string[] args)
    {
        var json = new JavaScriptSerializer();
        var root = Path.GetDirectoryName(Path.GetFullPath(typeof(Sso).Assembly.Location));
        var data = json.Deserialize<Dictionary<string, object>>(File.ReadAllText(Path.Combine(root, "sso.json")));
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:8081/");
        listener.Start();
        while (true)
        {
            var context = listener.GetContext();
            var request = context.Request;
            var response = context.Response;
            var file = Path.Combine(root, request.Url.AbsolutePath.TrimStart('/'));
            string text = null;
            response.AddHeader("Access-Control-Allow-Origin", "*");
            if (request.Url.AbsolutePath == "/AUTH/GetDomainInfo")
            {
                text = json.Serialize(new[] { data["domain"] });
            }
            else if (request.Url.AbsolutePath == "/Login/ProsesLogin" && request.HttpMethod == "POST")
            {
                var form = HttpUtility.ParseQueryString(new StreamReader(request.InputStream).ReadToEnd());
                var users = (Dictionary<string, object>)data["users"];
                var user = users.ContainsKey(form["userid"] ?? "") ? (Dictionary<string, object>)users[form["userid"]] : null;
                if (user == null || (string)user["pwd"] != form["pwd"])
                {
                    text = "Identitas atau sandi kamu salah";
                }
                else
                {
                    var answer = user.Where(field => field.Key != "pwd").ToDictionary(field => field.Key, field => field.Value);
                    var token = new byte[16];
                    RandomNumberGenerator.Create().GetBytes(token);
                    answer["t"] = BitConverter.ToString(token).Replace("-", "");
                    answer["tex"] = data["tex"];
                    text = json.Serialize(new[] { answer });
                }
            }
            else if (request.HttpMethod == "GET" && File.Exists(file))
            {
                var bytes = File.ReadAllBytes(file);
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            else
            {
                response.StatusCode = 404;
            }
            if (text != null)
            {
                var bytes = Encoding.UTF8.GetBytes(text);
                response.ContentType = "text/plain; charset=utf-8";
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            response.Close();
        }
    }
}
