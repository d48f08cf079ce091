/*
 * Sends HTTP requests with Basic authentication and maps JSON replies to objects.
 * SendRequestToRest picks the credential pair from the URL's first path segment. It sends a GET
 * when no body is given, or a POST carrying the body serialized by the nested json class. It
 * deserializes the reply with that same class and returns null when receiving or parsing fails.
 * RequestUrl is a separate GET with its own fixed credentials; it reads the reply and returns
 * nothing.
 */
using System;
using System.Web;

namespace pos.classes
{
    public class ceidg
    {

        public void RequestUrl(string url)
        {

            System.Net.WebRequest req = System.Net.WebRequest.Create(url);
            // Timeout is in milliseconds, so this allows about 8.3 hours for the response.
            req.Timeout = 30000000;
            req.ContentType = "application/json";
            string credentials = Convert.ToBase64String(System.Text.Encoding.GetEncoding("ISO-8859-1")
                   .GetBytes("USERNAME_PLACEHOLDER:PASSWORD_PLACEHOLDER"));
            //                  username    password 
            req.Headers.Add("Authorization", "Basic " + credentials);
            using (System.Net.WebResponse serverResponse = req.GetResponse())
            {
                System.IO.StreamReader reader = new System.IO.StreamReader(serverResponse.GetResponseStream());
                string responseFromServer = reader.ReadToEnd();

                serverResponse.Close();
            }
        }

        public Y SendRequestToRest<Y>(string url) where Y : class
        {
            // DBNull only fills the body type parameter; passing a null body makes the overload
            // below send a GET.
            return SendRequestToRest<Y, DBNull>(url, null);
        }

        public Y SendRequestToRest<Y, T>(string url, T t) where Y : class
        {
            string[] stack = url.Split('/');
            string nazwiskoGminy = stack[3];//rodo,licencje,gwarancje,gus

            System.Net.WebRequest request = System.Net.WebRequest.Create(url);
            request.Timeout = 5000;
            byte[] authtorization=null;
            switch (nazwiskoGminy)
            { 
                case "rodo":
                    authtorization = new System.Text.UTF8Encoding().GetBytes("rodo:RODO_PASSWORD_PLACEHOLDER");
                    break;
                case "gwarancje":
                    authtorization = new System.Text.UTF8Encoding().GetBytes("gwarancje:GWARANCJE_PASSWORD_PLACEHOLDER");
                    break;
                case "gus":
                    authtorization = new System.Text.UTF8Encoding().GetBytes("gus:GUS_PASSWORD_PLACEHOLDER");
                    break;
                case "licencje":
                    authtorization = new System.Text.UTF8Encoding().GetBytes("licencje:LICENCJE_PASSWORD_PLACEHOLDER");
                    break;

            }
            // A segment matching no case leaves the bytes null, so Convert.ToBase64String throws
            // ArgumentNullException to the caller.
            request.Headers["Authorization"] = "Basic " + Convert.ToBase64String(authtorization);
            request.ContentType = "application/json";
            if (t != null)
            {
                string strJsonObject = "";
                strJsonObject = new json().JsonSerializerStr(t);
                request.Method = "POST";
                var data = System.Text.Encoding.UTF8.GetBytes(strJsonObject);
                // Writing the body is outside the try, so errors while sending a POST propagate to
                // the caller.
                using (var stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                    stream.Close();
                }
            }
            // Timeouts, non-success statuses and other errors while receiving become null, the
            // same result Deserialize gives for bad JSON.
            try
            {
                Y x;
                using (System.Net.WebResponse serverResponse = request.GetResponse())
                {
                    System.IO.StreamReader reader = new System.IO.StreamReader(serverResponse.GetResponseStream());

                    string responseFromServer = reader.ReadToEnd();

                    x = new json().Deserialize<Y>(responseFromServer);
                    serverResponse.Close();
                }
                return x;
            }
            catch
            {
                Y y;
                y = null;
                return y;
            }



        }

        public class json
        {
            /// <summary>
            /// Parse errors are caught and returned as null, so the caller can't tell them apart
            /// from a JSON null.
            /// </summary>
            public T Deserialize<T>(string s) where T : class
            {
                try
                {
                    return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(s);
                }
                catch
                {
                    T t;
                    t = null;
                    return t;
                }
            }

            public string JsonSerializerStr<T>(T t)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(t);
            }
        }
    }

}
