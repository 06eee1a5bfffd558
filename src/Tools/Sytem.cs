/*
 * Provides text helpers and a machine-bound trial licence check. A repeating-key XOR transform is
 * its own inverse, so the same loop both encrypts and decrypts. GetDaysleft drives the licence
 * flow: GetNetDateTimeAndPwd sends the CPU id and the C: volume serial to a server and splits its
 * reply into a password and an eight-digit yyyyMMdd deadline. CheckPwd rebuilds the expected
 * password from an MD5 of a fixed prefix, those two ids and today's date. GetDaysleft turns the
 * result into a status message. Because the expected password includes today's date, it changes
 * every day.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.IO;
using System.Management;
using System.Text.RegularExpressions;
using System.Web;

namespace beltatro.Tools
{
    class Sytem
    {

        /// <summary>
        /// Changes the caller's array in place and returns that same array. Byte i is XORed with
        /// key byte i mod key length, so with a 2-byte key, byte 2 reuses key byte 0.
        /// </summary>
        public static byte[] TextEncrypt(byte[] data, string secretKey)
        {
            if (data == null) return null;
            if (string.IsNullOrEmpty(secretKey)) return null;
            byte[] secret = Encoding.UTF8.GetBytes(secretKey);
            for (int i = 0; i < data.Length; i++)
            {
                data[i] ^= secret[i % secret.Length];
            }
            return data;
        }
        /// <summary>
        /// 对文本文件进行简单加解密
        /// </summary>
        /// <param name="data">加密的文本的二进制信息</param>
        /// <param name="secretKey">密钥</param>
        /// <returns>原始数据</returns>
        public static string TextDecrypt(byte[] data, string secretKey)
        {
            // Applies the same XOR in place as TextEncrypt(byte[]), so it reverses it with the
            // same key, then reads the bytes as UTF-8. The caller's array is left holding the
            // plain bytes.
            if (data == null) return null;
            if (string.IsNullOrEmpty(secretKey)) return null;
            byte[] secret = Encoding.UTF8.GetBytes(secretKey);
            for (int i = 0; i < data.Length; i++)
            {
                data[i] ^= secret[i % secret.Length];
            }
            return Encoding.UTF8.GetString(data, 0, data.Length);
        }
        /// <summary>
        /// 对文本进行加密
        /// </summary>
        /// <param name="content">明文</param>
        /// <param name="secretKey">密钥</param>
        /// <returns>密文</returns>
        public static byte[] TextEncrypt(string content, string secretKey)
        {
            // An empty string gives null rather than an empty array.
            if (string.IsNullOrEmpty(content)) return null;
            if (string.IsNullOrEmpty(secretKey)) return null;
            byte[] data = Encoding.UTF8.GetBytes(content);
            byte[] secret = Encoding.UTF8.GetBytes(secretKey);
            for (int i = 0; i < data.Length; i++)
            {
                data[i] ^= secret[i % secret.Length];
            }
            return data;
        }
        /// <summary>
        /// 对文本进行解密
        /// </summary>
        /// <param name="content">密文</param>
        /// <param name="secretKey">密钥</param>
        /// <returns>明文</returns>
        public static string TextDecrypt(string content, string secretKey)
        {
            if (string.IsNullOrEmpty(content)) return null;
            if (string.IsNullOrEmpty(secretKey)) return null;
            // Works on the UTF-8 bytes of the string itself rather than on a byte array.
            byte[] data = Encoding.UTF8.GetBytes(content);
            byte[] secret = Encoding.UTF8.GetBytes(secretKey);
            for (int i = 0; i < data.Length; i++)
            {
                data[i] ^= secret[i % secret.Length];
            }
            return Encoding.UTF8.GetString(data, 0, data.Length);
        }

        public static string GetMd5(object text)
        {
            MD5CryptoServiceProvider md5CSP = new MD5CryptoServiceProvider();
            // Calls ToString on text, so a null argument throws here.
            byte[] dataToEncrypt = Encoding.GetEncoding("utf-8").GetBytes(text.ToString());
            byte[] encryptedData = md5CSP.ComputeHash(dataToEncrypt);
            // BitConverter gives uppercase pairs joined by dashes; removing the dashes leaves 32
            // hex characters.
            string result = BitConverter.ToString(encryptedData).Replace("-", "");
            return result;
        }



        /// <summary>
        /// 获取北京时间 获取时失败返回为MinValue
        /// </summary>
        /// <returns>获取的时间</returns>
        public static DateTime GetNetDateTime()  //不建议用
        {
            WebRequest request = null;
            WebResponse response = null;
            WebHeaderCollection headerCollection = null;
            string datetime = string.Empty;
            // Stays MinValue when the request fails or the Date header is missing or unparsable,
            // because TryParse also sets MinValue on failure.
            DateTime dt = DateTime.MinValue;
            try
            {
                request = WebRequest.Create("https://www.baidu.com");
                request.Timeout = 3000;
                request.Credentials = CredentialCache.DefaultCredentials;
                response = request.GetResponse();
                headerCollection = response.Headers;
                foreach (var h in headerCollection.AllKeys)
                {
                    if (h == "Date")
                    {
                        datetime = headerCollection[h];
                    }
                }
                DateTime.TryParse(datetime, out dt);
                return dt;
            }
            catch (Exception)
            {
                return dt;
            }
            finally
            {
                // Runs on both the success and the failure path, so the request is aborted and the
                // response closed either way.
                if (request != null)
                { request.Abort(); }
                if (response != null)
                { response.Close(); }
                if (headerCollection != null)
                { headerCollection.Clear(); }
            }
        }
        /// <summary>
        /// 获取北京时间 获取时失败返回为MinValue
        /// </summary>
        /// <returns>获取的时间</returns>
        public static DateTime GetNetDateTimeAndPwd(ref string pwd , ref string deadtime)
        {
            string rlUrl = "http://licensing.example/softwareaccess/TextFind/TextFindnew/?";
            // The hardware queries run outside the try block, so a failure here reaches the caller
            // instead of returning MinValue. The ids are put into the query unencoded.
            string cpu = getCpu();
            string disk = GetDiskVolumeSerialNumber();
            string url = rlUrl + "cpu=" + cpu + "&disk=" + disk + "&vison=" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            WebRequest request = null;
            WebResponse response = null;
            WebHeaderCollection headerCollection = null;
            string datetime = string.Empty;
            DateTime dt = DateTime.MinValue;
            try
            {
                request = WebRequest.Create(url);
                request.Timeout = 10000;
                request.Credentials = CredentialCache.DefaultCredentials;
                response = request.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream(), new UTF8Encoding(true));
                string readStr = sr.ReadToEnd();
                // Tabs and line breaks become spaces before trimming, so a server reply that ends
                // with a newline still counts as letters and digits only.
                readStr = readStr.Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ').Trim();
                if (!string.IsNullOrEmpty(readStr))
                {
                    string reg = @"[^a-zA-Z0-9]";  //不是数字和字母
                    // A reply made only of letters and digits is a password followed by an
                    // eight-character deadline. For a 14-character reply, the first 6 characters
                    // go to pwd and the last 8 to deadtime. A shorter reply makes Substring throw,
                    // and the catch returns MinValue.
                    if (!Regex.IsMatch(readStr, reg))  //口令加到期时间
                    {
                        pwd = readStr.Substring(0, readStr.Length - 8);
                        deadtime = readStr.Substring(readStr.Length - 8, 8);
                    }
                    else
                    {
                        // Any other reply, such as a server message, goes whole into deadtime and
                        // leaves pwd untouched; an empty reply changes neither value.
                        deadtime = readStr;  //不是密码 是时间 或 other
                    }
                }
                // The Date header is read only after the body, so a body failure skips the time as
                // well.
                headerCollection = response.Headers;
                foreach (var h in headerCollection.AllKeys)
                {
                    if (h == "Date")
                    {
                        datetime = headerCollection[h];
                    }
                }
                DateTime.TryParse(datetime, out dt);
                return dt;
            }
            catch
            {
                return dt;
            }
            finally
            {
                if (request != null)
                { request.Abort(); }
                if (response != null)
                { response.Close(); }
                if (headerCollection != null)
                { headerCollection.Clear(); }
            }
        }

        /// <summary>
        /// 用系统关联的程序打开文件或网址。Mono 6.8 的 Process.Start 不再把文档和网址交给 xdg-open，
        /// 那时由这里交给它
        /// </summary>
        public static void ShellOpen(string path)
        {
            try
            {
                // On a Win32Exception this falls back to xdg-open with the path in quotes, and
                // shell execution is turned off for that call.
                Process.Start(path);
            }
            catch (Win32Exception)
            {
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + path + "\"") { UseShellExecute = false });
            }
        }

        /// <summary>
        /// 申请试用：把姓名、电话、单位和本机cpu、硬盘号发给授权服务器
        /// </summary>
        /// <returns>服务器的回复，出错时为错误信息</returns>
        public static string Upload_try(string name, string tel, string org)
        {
            string rlUrl = "http://licensing.example/softwareaccess/TextFind/TextFindtry/?";
            try
            {
                // The hardware lookups sit inside the try block, so their failures also end up in
                // the returned error text. Only the user fields are URL-encoded.
                string url = rlUrl + "cpu=" + getCpu() + "&disk=" + GetDiskVolumeSerialNumber() + "&name=" + HttpUtility.UrlEncode(name)
                    + "&tel=" + HttpUtility.UrlEncode(tel) + "&org=" + HttpUtility.UrlEncode(org);
                WebRequest request = WebRequest.Create(url);
                request.Timeout = 10000;
                using (WebResponse response = request.GetResponse())
                using (StreamReader sr = new StreamReader(response.GetResponseStream(), new UTF8Encoding(true)))
                {
                    return sr.ReadToEnd().Trim();
                }
            }
            catch (Exception ex)
            {
                return "申请失败：" + ex.Message;
            }
        }

        /// <summary>
        /// 判断口令是否正确
        /// </summary>
        /// <param name="pwd"></param>
        /// <returns></returns>
        public static bool CheckPwd(string pwd)
        {
            string nowDate = DateTime.Now.ToString("yyyyMMdd");   //yyyyMMdd //20090502
            if (string.IsNullOrEmpty(pwd)) return false;
            pwd = pwd.Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ').Trim();
            string cpu = getCpu();
            string diskstr = GetDiskVolumeSerialNumber();
            string pwdmd5 = "";
            if (!string.IsNullOrEmpty(cpu) && !string.IsNullOrEmpty(diskstr))
            {
                // Lowercasing lets the letter branch below map 'a' to 'f' onto 0 to 5.
                string hash = GetMd5("TextFind" + cpu + diskstr + nowDate).ToLower();
                char[] co = hash.ToCharArray();
                foreach (var c in co)
                {
                    int tempint = 0;
                    if (char.IsNumber(c))
                    {
                        // A digit gives 0 to 9 and a hex letter gives 0 to 5. A value of 0 (from
                        // '0' or 'a') adds nothing, and any other value v appends the hash
                        // character at position v-1. For a hash starting "3a1", '3' adds
                        // hash[2]='1', 'a' adds nothing and '1' adds hash[0]='3', giving "13".
                        tempint = c - '0';
                    }
                    else if (char.IsLetter(c))
                    {
                        tempint = c - 'a';
                    }
                    if (tempint > 0)
                    {
                        // The length is checked before appending, so the result can reach 27
                        // characters.
                        if (pwdmd5.Length > 26) //长度大于26停止
                            break;
                        pwdmd5 += hash.Substring(tempint - 1, 1);
                    }
                }
            }
            // If either hardware id is empty, pwdmd5 stays empty and can never match, because an
            // empty pwd already returned false.
            if (pwdmd5 == pwd)
                return true;
            else
                return false;
        }

        public static string GetDaysleft()
        {
            string pwd = "";
            string deadtime = "";
            try
            {
                DateTime dtNet = GetNetDateTimeAndPwd(ref pwd, ref deadtime);
                // Any exception, including hardware-query failures or a non-numeric deadline in
                // ToInt32, ends in the generic error message from the catch.
                if (!string.IsNullOrEmpty(pwd))  //是否有注册
                {
                    if (CheckPwd(pwd))
                    {
                        // The network time only shows that the server was reachable; the expiry
                        // comparison below uses the local clock.
                        if (dtNet.Equals(DateTime.MinValue))
                        {
                            return "获取网络时间错误或无法连接网络";
                        }
                        int nowdate = Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"));
                        // Both values are yyyyMMdd integers, so numeric order matches date order,
                        // and the deadline day itself still counts as in trial.
                        int sysdate = Convert.ToInt32(deadtime);
                        if (nowdate > sysdate)
                        {
                            return "已过期，请联系作者重新申请试用";
                        }
                        else
                        {
                            return "正在试用";
                        }
                    }
                    else
                    {
                        return "加密校验失败，请联系作者";
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(deadtime))
                        return "未注册，请申请试用";
                    else
                    {
                        // Returns the server's non-password reply text unchanged as the status.
                        return deadtime;
                    }
                }
            }
            catch
            {
                return "程序运行错误，联系作者";
            }
        }

        /// <summary>
        /// 获取计算机CPU序列号
        /// </summary>
        /// <returns>CPU序列号</returns>
        public static string getCpu()
        {
            ManagementObjectSearcher myCpu = new ManagementObjectSearcher("SELECT ProcessorId FROM Win32_Processor");
            foreach (ManagementObject myObject in myCpu.Get())
            {
                // Returns the ProcessorId of the first processor found; a machine with no result
                // gives an empty string.
                return (string)myObject["ProcessorId"];
            }
            return string.Empty;
        }
        /// <summary>
        /// 获取计算机硬盘卷标号
        /// </summary>
        /// <returns>硬盘卷标号</returns>
        public static string GetDiskVolumeSerialNumber()
        {
            ManagementObject disk = new ManagementObject("Win32_LogicalDisk.DeviceID=\"c:\"");
            // Loads the instance properties for drive C:; if that drive can't be found, this
            // throws instead of returning empty.
            disk.Get();
            return (string)disk["VolumeSerialNumber"];
        }
    }
}
