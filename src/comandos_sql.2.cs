/*
 * Sends SQL text to a remote database service and returns the results as DataSets, scalar values
 * or affected-row counts. The constructor probes a primary and then a secondary endpoint over TCP,
 * keeps the reachable one in URLUtilizar and records the choice in the shared
 * Form1.form1.ConexaoUtilizar flag (1 or 2). The Retorna* methods then send each call either to
 * the HTTP methods (Conexao, ConexaoUpdate, ConexaoScalar) or, when utilizar_linux is false, to
 * the SOAP client conecta. On the HTTP path the SQL travels as base64 of its URL-encoded text, and
 * DataSet replies come back as base64 of gzip-compressed XML, which BytesToDataSet unpacks.
 * Form1.form1 must already exist when an instance is constructed.
 */
using Npgsql;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Web;

namespace Etiquetas
{
    public class comandos_sql
    {
        public NpgsqlConnection con = new NpgsqlConnection();
        private string connectionString;
        public NpgsqlTransaction transaction;
        utilitarios ut_ = new utilitarios();

        /// <summary>
        /// SOAP client used only on the non-HTTP path; the constructor's second branch sets its
        /// URL, proxy, authentication header and timeout.
        /// </summary>
        public wsConectaWelnozo.conecta_prosolnet conecta = new wsConectaWelnozo.conecta_prosolnet();

        public string URLPrincipal = Properties.Settings.Default.URLPrincipal;
        public int PortaPrincipal = 5001;
        public string URLSecundario = Properties.Settings.Default.URLSecundario;
        public int PortaSecundaria = 5001;

        /// <summary>
        /// Empty until the constructor finds a reachable server, and it stays empty if neither
        /// server answers.
        /// </summary>
        public string URLUtilizar = "";
        /// <summary>
        /// Field initializers run before the constructor body, so the constructor always takes the
        /// HTTP branch; the Retorna* methods read this flag again on every call.
        /// </summary>
        public bool utilizar_linux = true;
        public comandos_sql()
        {
            string hostname = "";
            int port = 0;
            if (utilizar_linux)
            {
                try
                {
                    // When an earlier instance already switched to the secondary server (flag 2),
                    // throwing here skips the primary probe and goes straight to the secondary.
                    if (Form1.form1.ConexaoUtilizar == 2)
                    {
                        throw new SocketException();
                    }
                    hostname = URLPrincipal.Replace("http://", "");
                    port = PortaPrincipal;
                    // Only the first resolved address is tried; a DNS failure raises
                    // SocketException, which also leads to the secondary server.
                    var address = Dns.GetHostAddresses(hostname)[0];
                    var isAlive = false;
                    using (var tcp = new TcpClient())
                    {
                        try
                        {
                            // SendTimeout doubles as the connect wait: if the connection hasn't
                            // finished within 10000 ms (10 s), the probe counts as failed.
                            tcp.SendTimeout = 10000;
                            if (!tcp.ConnectAsync(address, port).Wait(tcp.SendTimeout)) throw new SocketException();
                            isAlive = true;
                        }
                        catch (Exception)
                        {
                            // Any failure during the probe marks the server as down, including a
                            // refused connection that Wait reports as an AggregateException.
                            isAlive = false;
                        }
                    }
                    if (isAlive)
                    {
                        URLUtilizar = URLPrincipal + ":" + PortaPrincipal;
                        // Records the primary so that other code and later instances read 1 from
                        // the shared flag.
                        Form1.form1.ConexaoUtilizar = 1;
                    }
                    else
                    {
                        // Sends control into the catch below, which repeats the probe against the
                        // secondary server.
                        throw new SocketException();
                    }
                }
                catch (SocketException ex)
                {
                    try
                    {
                        // Same probe as above against the secondary host and port, with the same
                        // 10-second connect limit.
                        hostname = URLSecundario.Replace("http://", "");
                        port = PortaSecundaria;
                        var address = Dns.GetHostAddresses(hostname)[0];
                        var isAlive = false;
                        using (var tcp = new TcpClient())
                        {
                            try
                            {
                                tcp.SendTimeout = 10000;
                                if (!tcp.ConnectAsync(address, port).Wait(tcp.SendTimeout)) throw new SocketException();
                                isAlive = true;
                            }
                            catch (Exception)
                            {
                                isAlive = false;
                            }
                        }
                        if (isAlive)
                        {
                            URLUtilizar = URLSecundario + ":" + PortaSecundaria;
                            // Records the secondary; from now on each HTTP method rebuilds
                            // URLUtilizar from the secondary settings.
                            Form1.form1.ConexaoUtilizar = 2;
                        }
                        else
                        {
                            throw new SocketException();
                        }
                    }
                    catch (SocketException ex1)
                    {
                        // Both probes failed: the message shows both exception texts and the
                        // constructor returns normally with URLUtilizar still empty.
                        MessageBox.Show("Servidor fora do ar!\nServidor1:" + ex.Message + "\nServidor2:" + ex1.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                // SOAP branch: installs a proxy with empty credentials on the client before any
                // request is made.
                System.Net.WebProxy proxy = new System.Net.WebProxy();
                proxy.Credentials = new NetworkCredential();
                conecta.Proxy = proxy;

                // Probes a fixed first host on port 2020, giving the connection up to 1 second.
                hostname = "legacy-primary.example";
                port = 2020;
                var address = Dns.GetHostAddresses(hostname)[0];
                Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                Boolean success = false;
                try
                {
                    IAsyncResult result = socket.BeginConnect(address, port, null, null);
                    // Success needs the wait handle signalled within 1000 ms and the socket
                    // actually connected.
                    success = result.AsyncWaitHandle.WaitOne(1000, true) && socket.Connected;
                    if (success)
                    {
                        conecta.Url = "http://legacy-primary.example:2020/conecta_prosolnet.asmx";
                    }
                    else
                    {
                        throw new SocketException();
                    }
                }
                catch (SocketException ex)
                {
                    try
                    {
                        hostname = "legacy-secondary.example";
                        port = 2020;
                        address = Dns.GetHostAddresses(hostname)[0];
                        // Closes the first socket before retrying with a new one against the
                        // second host.
                        socket.Close();
                        socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        IAsyncResult result = socket.BeginConnect(address, port, null, null);
                        success = result.AsyncWaitHandle.WaitOne(1000, true) && socket.Connected;
                        // If the second probe fails without an exception, no message is shown and
                        // conecta.Url is left as it was.
                        if (success)
                        {
                            conecta.Url = "http://legacy-secondary.example:2020/conecta_prosolnet.asmx";
                        }
                    }
                    catch (SocketException ex1)
                    {
                        MessageBox.Show("Servidor fora do ar!\nServidor1:" + ex.Message + "\nServidor2:" + ex1.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                finally
                {
                    // Closes whichever socket is current, whether or not either probe succeeded.
                    socket.Close();
                }

                // The authentication object is attached to the client so it goes with each SOAP
                // call; the timeout of 20000 ms is 20 s.
                Etiquetas.wsConectaWelnozo.SegurancaAutenticadaWelnozoNet seguranca = new Etiquetas.wsConectaWelnozo.SegurancaAutenticadaWelnozoNet();
                seguranca.Senha = "YOUR_SERVICE_PASSWORD";
                conecta.SegurancaAutenticadaWelnozoNetValue = seguranca;
                conecta.Timeout = 20000;
            }
        }

        //Métodos de conexão externa ao banco
        public DataSet RetornaDataSet(string str_)
        {
            // Chooses the HTTP path or the SOAP path by checking the flag on each call.
            if (utilizar_linux)
            {
                return Conexao(str_);
            }
            else
            {
                // Raises the SOAP timeout to 9000000 ms (2.5 hours) before each call, overriding
                // the 20 s set in the constructor.
                conecta.Timeout = 9000000;
                DataSet ds = new DataSet("ds");
                // The service returns gzip-compressed XML bytes; BytesToDataSet decodes them and
                // the result is merged into a DataSet named "ds".
                ds.Merge(BytesToDataSet(conecta.banco_select(str_)));
                if (ds == null)
                {
                    ds = new DataSet();
                    ds.Tables.Add("nulo");
                }
                // Marks every merged row as unchanged, so the caller starts with no pending edits.
                ds.AcceptChanges();
                return ds;
            }
        }
        /// <summary>
        /// Multi-query overload: the SOAP path passes the statements as an array, while the HTTP
        /// path joins them in Conexao.
        /// </summary>
        public DataSet RetornaDataSet(List<string> str_)
        {
            if (utilizar_linux)
            {
                return Conexao(str_);
            }
            else
            {
                conecta.Timeout = 9000000;
                DataSet ds = new DataSet("ds");
                ds.Merge(BytesToDataSet(conecta.banco_select_multiplo(str_.ToArray())));
                if (ds == null)
                {
                    ds = new DataSet();
                    ds.Tables.Add("nulo");
                }
                ds.AcceptChanges();
                return ds;
            }
        }
        public long RetornaScalar(string str_)
        {
            if (utilizar_linux)
            {
                return ConexaoScalar(str_);
            }
            else
            {
                conecta.Timeout = 9000000;
                // SOAP scalar result is returned as is, with the same extended timeout.
                return conecta.banco_scalar(str_);
            }
        }
        public Int64 RetornaUpdate(string str_)
        {
            if (utilizar_linux)
            {
                return ConexaoUpdate(str_);
            }
            else
            {
                conecta.Timeout = 9000000;
                // SOAP update results are converted to Int64 for both overloads.
                return Convert.ToInt64(conecta.banco_update(str_));
            }
        }
        public Int64 RetornaUpdate(List<string> str_Consultas)
        {
            if (utilizar_linux)
            {
                return ConexaoUpdate(str_Consultas);
            }
            else
            {
                conecta.Timeout = 9000000;
                return Convert.ToInt64(conecta.banco_update1(str_Consultas.ToArray()));
            }
        }
        public DataSet Conexao(string str_)
        {
            // Whenever the shared flag says 2, the URL is switched to the secondary server on this
            // call, even if this instance was set up with the primary.
            if(Form1.form1.ConexaoUtilizar == 2)
            {
                URLUtilizar = URLSecundario + ":" + PortaSecundaria;
            }
            using (HttpClient client = new HttpClient())
            {
                // The ApiKey header is added to the freshly created client on each request.
                client.DefaultRequestHeaders.Add("ApiKey", "YOUR_API_KEY");
                // Encoding chain: "a b" is URL-encoded to "a+b", whose UTF-8 bytes become the
                // base64 text "YSti", which is then sent as the body.
                var str_encode = HttpUtility.UrlEncode(str_, Encoding.UTF8);
                byte[] plainTextBytes = System.Text.Encoding.UTF8.GetBytes(str_encode);
                string str_base64 = Convert.ToBase64String(plainTextBytes);
                var content = new StringContent(str_base64, System.Text.Encoding.UTF8, "plain/text");
                // Reading .Result blocks the calling thread until the response arrives.
                var response = client.PostAsync(new Uri(URLUtilizar + "/conexao/RetornaDataset"), content);
                if (response.Result.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var resultado = response.Result.Content.ReadAsStringAsync().Result;
                    // Removes the surrounding quotes from the reply and trims it, e.g. "\"abc\""
                    // becomes "abc", before decoding it from base64.
                    resultado = resultado.Replace('"', ' ').Trim();
                    var resultado1 = Convert.FromBase64String(resultado);

                    DataSet ds = BytesToDataSet(resultado1);
                    ds.AcceptChanges();
                    return ds;
                }
                // Any status other than 200 makes the method return null instead of a DataSet.
                return null;
                
            }
        }
        public DataSet Conexao(List<string> str_)
        {
            if (Form1.form1.ConexaoUtilizar == 2)
            {
                URLUtilizar = URLSecundario + ":" + PortaSecundaria;
            }
            using (HttpClient client = new HttpClient())
            {

                // Statements are joined with ";" before encoding, e.g. ["A","B"] becomes "A;B", so
                // the server receives them as a single string.
                var str_encode = HttpUtility.UrlEncode(String.Join(";", str_), Encoding.UTF8);
                byte[] plainTextBytes = System.Text.Encoding.UTF8.GetBytes(str_encode);
                string str_base64 = Convert.ToBase64String(plainTextBytes);
                client.DefaultRequestHeaders.Add("ApiKey", "YOUR_API_KEY");
                var content = new StringContent(str_base64, System.Text.Encoding.UTF8, "plain/text");
                var response = client.PostAsync(new Uri(URLUtilizar + "/conexao/RetornaDataset"), content);
                if (response.Result.StatusCode == System.Net.HttpStatusCode.OK)
                {

                    var resultado = response.Result.Content.ReadAsStringAsync().Result;
                    resultado = resultado.Replace('"', ' ').Trim();
                    var resultado1 = Convert.FromBase64String(resultado);

                    DataSet ds = BytesToDataSet(resultado1);
                    ds.AcceptChanges();
                    return ds;
                }
                return null;
            }
        }
        /// <summary>
        /// The response body is parsed as Int64; any status other than 200 returns 0, so 0 can mean
        /// either no rows affected or a failed request.
        /// </summary>
        public Int64 ConexaoUpdate(string str_)
        {
            if (Form1.form1.ConexaoUtilizar == 2)
            {
                URLUtilizar = URLSecundario + ":" + PortaSecundaria;
            }
            using (HttpClient client = new HttpClient())
            {
                var str_encode = HttpUtility.UrlEncode(str_, Encoding.UTF8);
                byte[] plainTextBytes = System.Text.Encoding.UTF8.GetBytes(str_encode);
                string str_base64 = Convert.ToBase64String(plainTextBytes);
                client.DefaultRequestHeaders.Add("ApiKey", "YOUR_API_KEY");
                var content = new StringContent(str_base64, System.Text.Encoding.UTF8, "plain/text");
                var response = client.PostAsync(new Uri(URLUtilizar + "/conexao/RetornaUpdate"), content);
                if (response.Result.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var resultado = response.Result.Content.ReadAsStringAsync().Result;
                    return Convert.ToInt64(resultado);
                }
                return 0;
            }
        }
        public Int64 ConexaoUpdate(List<string> str_)
        {
            if (Form1.form1.ConexaoUtilizar == 2)
            {
                URLUtilizar = URLSecundario + ":" + PortaSecundaria;
            }
            using (HttpClient client = new HttpClient())
            {

                // Same join-and-encode steps as the list overload of Conexao, but posted to the
                // update endpoint.
                var str_encode = HttpUtility.UrlEncode(String.Join(";", str_), Encoding.UTF8);
                byte[] plainTextBytes = System.Text.Encoding.UTF8.GetBytes(str_encode);
                string str_base64 = Convert.ToBase64String(plainTextBytes);
                client.DefaultRequestHeaders.Add("ApiKey", "YOUR_API_KEY");
                var content = new StringContent(str_base64, System.Text.Encoding.UTF8, "plain/text");
                var response = client.PostAsync(new Uri(URLUtilizar + "/conexao/RetornaUpdate"), content);
                if (response.Result.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var resultado = response.Result.Content.ReadAsStringAsync().Result;
                    return Convert.ToInt64(resultado);
                }
                return 0;
            }
        }
        /// <summary>
        /// Same request shape as ConexaoUpdate, posted to the scalar endpoint; a status other than
        /// 200 also yields 0.
        /// </summary>
        public Int64 ConexaoScalar(string str_)
        {
            if (Form1.form1.ConexaoUtilizar == 2)
            {
                URLUtilizar = URLSecundario + ":" + PortaSecundaria;
            }
            using (HttpClient client = new HttpClient())
            {
                var str_encode = HttpUtility.UrlEncode(str_, Encoding.UTF8);
                byte[] plainTextBytes = System.Text.Encoding.UTF8.GetBytes(str_encode);
                string str_base64 = Convert.ToBase64String(plainTextBytes);
                client.DefaultRequestHeaders.Add("ApiKey", "YOUR_API_KEY");
                var content = new StringContent(str_base64, System.Text.Encoding.UTF8, "plain/text");
                var response = client.PostAsync(new Uri(URLUtilizar + "/conexao/RetornaScalar"), content);
                if (response.Result.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var resultado = response.Result.Content.ReadAsStringAsync().Result;
                    return Convert.ToInt64(resultado);
                }
                return 0;
            }
        }
        /// <summary>
        /// Wraps the bytes in a gzip decompression stream and reads XML from it; any exception
        /// during decoding returns null.
        /// </summary>
        public static DataSet BytesToDataSet(byte[] data)
        {
            try
            {
                MemoryStream m = new MemoryStream(data);
                Ionic.Zlib.GZipStream UnZip = new Ionic.Zlib.GZipStream(m, Ionic.Zlib.CompressionMode.Decompress);
                DataSet ds = new DataSet();
                // ReadSchema creates tables and column types from the schema embedded in the XML,
                // so the reply must contain its own schema.
                ds.ReadXml(UnZip, System.Data.XmlReadMode.ReadSchema);
                UnZip.Close();
                m.Close();
                return ds;
            }
            catch (Exception)
            {
                return null;
            }
        }

    }
}
