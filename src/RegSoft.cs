/*
 * Ties registration to one machine. createSerial builds a serial by interleaving the first network
 * adapter's 12-character MAC with one of twelve 12-character enum names, then appends six CPU-ID
 * characters. writeSerialKey stores the serial, key and CPU ID, each passed through
 * EncryandDecryption.Encrypt, as three lines of pathReg. Checkkey tests a typed key against a
 * serial and saves both on success. loadCheckReg reads the three lines back in the same order, and
 * LoadCheckkey sets QX by which stored constant the key matches.
 */
using System;
using System.Linq;
using System.IO;
using System.Net.NetworkInformation;
using System.Management;
using System.Windows.Forms;
namespace 吊装助理
{
    class RegSoft
    {
        /// <summary>
        /// createSerial overwrites this with the MAC, and GetMacAddress returns it when no MAC can
        /// be read.
        /// </summary>
        private string key = "19860101ssLy";
        /// <summary>
        /// The accepted even-position key patterns. LoadCheckkey maps keyS to keyS09, in that
        /// order, to QX "ZL00" to "ZL09".
        /// </summary>
        private string keyS = "L19891004601";
        private string keyS01 = "DE9841004501";
        private string keyS02 = "DC9841014501";
        private string keyS03 = "PH9841024501";
        private string keyS04 = "ZJ9841034501";
        private string keyS05 = "DE98410445PH";
        private string keyS06 = "DE98410545DC";
        private string keyS07 = "DE9841DC45PH";
        private string keyS08 = "DE9841DC45ZJ";
        private string keyS09 = "W1984109450A";

        private string pathDic = Application.StartupPath + "\\/assistant";
        /// <summary>
        /// Holds three lines in order: serial, key, CPU ID.
        /// </summary>
        private string pathReg = Application.StartupPath + "\\/assistant/information.bz";
        private string CpuID = "";
       
       
        /// <summary>
        /// Stays empty until LoadCheckkey accepts a stored registration.
        /// </summary>
        public string QX = "";

        /// <summary>
        /// Twelve members indexed 0–11, matching rd.Next(0, 12), whose upper bound is exclusive.
        /// Each name is 12 characters long, so interleaving it with a 12-character MAC yields 24.
        /// </summary>
        private enum numKey
        {
            GB50068hy203,
            GB50153hy019,
            GB50003hy367,
            JGJ1209hy229,
            HGT215742008,
            JGJ276201200,
            SHT351520170,
            ZCC125000CR0,
            GBT394802020,
            GNT410982021,
            GB3598120180,
            GB8918200630,
        }



        /// 产品密钥验证
        public bool Checkkey(string serialB, string keyB, string CpuID)
        {
            try
            {
                serialB = serialB.Replace("-", "");
                keyB = keyB.Replace("-", "");
                string serialSer = "";   //序列码验证
                string serialEvl = "";   //序列码验证

                string keySer = "";    //密钥验证
                string keyEvl = "";    //密钥验证


                // After dashes are removed, keyB needs at least 27 characters and serialB 24.
                // Shorter input throws, and the catch returns false and deletes the file.
                string cpuid = decode(keyB.Substring(21, 6)); //cpuid加密密钥验证

                // Splits the first 24 characters into even and odd positions. For a serial built
                // as M0 R0 M1 R1 …, serialSer recovers the MAC and serialEvl the enum name.
                for (int i = 0; i < 12; i++)
                {
                    serialSer += serialB[2 * i].ToString();
                    serialEvl += serialB[2 * i + 1].ToString();

                    keySer += keyB[2 * i].ToString();
                    keyEvl += keyB[2 * i + 1].ToString();

                }

                // The odd halves must match and the key's even half must equal one of the ten
                // constants. Then either the serial's even half equals the current MAC, or the
                // decoded key characters equal CPU-ID characters 10–15.
                if (serialEvl == keyEvl && (keySer == keyS || keySer == keyS01 || keySer == keyS02 || keySer == keyS03 || keySer == keyS04 || keySer == keyS05 || keySer == keyS06 || keySer == keyS07 || keySer == keyS08 || keySer == keyS09) && (serialSer == GetMacAddress() || cpuid == Get_CPUID().Substring(10, 6)))
                {
                    // The CpuID argument becomes the file's third line.
                    writeSerialKey(serialB, keyB, CpuID);
                    return true;
                }
                else
                {
                    // Deleting the file on any failure makes a later loadCheckReg return false.
                    File.Delete(pathReg);//删除文件
                    return false;
                }
            }
            catch (Exception ex)
            {
                File.Delete(pathReg);//删除文件
                return false;
            }
        }

        /// 创建一个序列号
        public string createSerial()
        {
            string co = "";
            try
            {
                // A missing file makes the reader throw, so co stays "" and a new serial is
                // generated. Otherwise co is the stored first line.
                StreamReader sr = new StreamReader(pathReg);
                co = sr.ReadLine();
                sr.Close();
            }
            catch { }
            if (co == "")
            {
                co = "";
                Random rd = new Random();
                int ranNum = rd.Next(0, 12);
                string r = ((numKey)ranNum).ToString();
                key = GetMacAddress();

                // For MAC "AABBCCDDEEFF" and name "GB50068hy203", this gives "AGAB" then "B5…", 24
                // characters in total. The six CPU-ID characters below bring it to 30.
                for (int i = 0, l = 0; i < Math.Min(r.Length, key.Length); i++, l++)
                {
                    co = co + key[l] + r[i];
                }
                co = co + Get_CPUID().Substring(10, 6);
                writeSerialKey(co, "", Get_CPUID());
            }
            EncryandDecryption aes = new EncryandDecryption();

            co = aes.Decrypt(co);
            // Each Insert shifts later positions by one, so offsets 6, 13, 20 and 27 split 30
            // characters into five groups of six.
            co = co.Insert(6, "-").Insert(13, "-").Insert(20, "-").Insert(27, "-");
            return co;
        }



        /// 写序列码文件
        public void writeSerialKey(string serial, string keyN, string CpuID)
        {
            // Dashes are stripped so the stored strings have the layout both checks index into.
            serial = serial.Replace("-", "").Trim();
            keyN = keyN.Replace("-", "").Trim();
            try
            {
                //创建文件夹
                if (!Directory.Exists(pathDic))
                {
                    Directory.CreateDirectory(pathDic);
                }
                //创建文件
                if (!File.Exists(pathReg))
                {

                    FileStream fs = File.Create(pathReg);
                    fs.Close();
                }
                // 创建 StreamWriter 类的新实例
                StreamWriter sw = new StreamWriter(pathReg, false);
                // Opened with append false, so the three lines replace any earlier content.
                EncryandDecryption aes = new EncryandDecryption();
                serial = aes.Encrypt(serial);
                keyN = aes.Encrypt(keyN);
                // 将信息写入文件
                sw.WriteLine(serial);
                sw.WriteLine(keyN);
                sw.WriteLine(aes.Encrypt(CpuID));
                // 关闭 StreamWriter 对象
                sw.Close();
            }
            catch (Exception ex)
            {

            }

        }

        /// 获取物理网卡地址
        public string GetMacAddress()
        {
            try
            {
                //获取网卡硬件地址
                NetworkInterface[] allNetworkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
                // Only the first interface is used. An address shorter than 12 characters makes
                // Substring throw, and the catch returns key.
                PhysicalAddress m = allNetworkInterfaces[0].GetPhysicalAddress();
                string m1 = m.ToString();
                string mac = m1.Substring(0, 12);
                // 返回值
                return mac;
            }
            catch (Exception ex)
            {
                return key;
            }
        }






        /// <summary>
        /// 加载时检测是否之前经过注册
        /// </summary>
        /// <returns></returns>
        public bool loadCheckReg()
        {
            // A missing file, missing line or throwing Decrypt all end in false.
            try
            {
                StreamReader sr = new StreamReader(pathReg);
                string serial = sr.ReadLine();
                string key = sr.ReadLine();
                string CID = sr.ReadLine();
                sr.Close();

                EncryandDecryption aes = new EncryandDecryption();
                serial = aes.Decrypt(serial);
                key = aes.Decrypt(key);
                CID = aes.Decrypt(CID);


                return LoadCheckkey(serial, key, CID);
            }
            catch
            {
                return false;
            }
        }

        /// 产品密钥验证
        public bool LoadCheckkey(string serialB, string keyB, string CID)
        {
            // There is no try here, so short strings throw to the caller. loadCheckReg catches
            // them.
            serialB = serialB.Replace("-", "");
            keyB = keyB.Replace("-", "");
            string serialSer = "";   //序列码验证
            string serialEvl = "";   //序列码验证

            string keySer = "";    //密钥验证
            string keyEvl = "";    //密钥验证


            for (int i = 0; i < 12; i++)
            {
                serialSer += serialB[2 * i].ToString();
                serialEvl += serialB[2 * i + 1].ToString();

                keySer += keyB[2 * i].ToString();
                keyEvl += keyB[2 * i + 1].ToString();

            }
            // Here the six characters from index 24 are decoded, replacing the CID argument.
            CID = decode(keyB.Substring(24, 6));
            //验证序列码表示的电脑物理地址   验证密钥

            if (serialEvl == keyEvl && keySer == keyS && (serialSer == GetMacAddress()||CID == Get_CPUID().Substring(10, 6)))
            {
                // The first matching constant in the else-if order decides QX. Every branch
                // applies the same odd-half and machine tests.
                QX = "ZL00";
                return true;
            }
            else if (serialEvl == keyEvl && keySer == keyS01 && (serialSer == GetMacAddress() || CID == Get_CPUID().Substring(10, 6)))
            {
                QX = "ZL01";
                return true;
            }

            else if (serialEvl == keyEvl && keySer == keyS02 && (serialSer == GetMacAddress() || CID == Get_CPUID().Substring(10, 6)))
            {
                QX = "ZL02";
                return true;
            }

            else if (serialEvl == keyEvl && keySer == keyS03 && (serialSer == GetMacAddress() || CID == Get_CPUID().Substring(10, 6)))
            {
                QX = "ZL03";
                return true;
            }

            else if (serialEvl == keyEvl && keySer == keyS04 && (serialSer == GetMacAddress() || CID == Get_CPUID().Substring(10, 6)))
            {
                QX = "ZL04";
                return true;
            }

            else if (serialEvl == keyEvl && keySer == keyS05 && (serialSer == GetMacAddress() || CID == Get_CPUID().Substring(10, 6)))
            {
                QX = "ZL05";
                return true;
            }

            else if (serialEvl == keyEvl && keySer == keyS06 && (serialSer == GetMacAddress() || CID == Get_CPUID().Substring(10, 6)))
            {
                QX = "ZL06";
                return true;
            }

            else if (serialEvl == keyEvl && keySer == keyS07 && (serialSer == GetMacAddress() || CID == Get_CPUID().Substring(10, 6)))
            {
                QX = "ZL07";
                return true;
            }

            else if (serialEvl == keyEvl && keySer == keyS08 && (serialSer == GetMacAddress() || CID == Get_CPUID().Substring(10, 6)))
            {
                QX = "ZL08";
                return true;
            }

            else if (serialEvl == keyEvl && keySer == keyS09 && (serialSer == GetMacAddress() || CID == Get_CPUID().Substring(10, 6)))
            {
                QX = "ZL09";
                return true;
            }

            else
            {

                return false;
            }
        }



        /// 获取CPU 的ID
        public static string Get_CPUID()
        {
            try
            {
                ManagementClass mc = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc = mc.GetInstances();
                string strCpuID = null;
                foreach (ManagementObject mo in moc)
                {
                    // Only the first processor is read. Callers take Substring(10, 6), so the ID
                    // needs at least 16 characters.
                    strCpuID = mo.Properties["ProcessorId"].Value.ToString();
                    mo.Dispose();
                    break;
                }
                return strCpuID;
            }
            catch
            {
                // 无 WMI（Mono）时以本机 machine-id 作处理器编号，无 machine-id 时取主机名的摘要
                string id = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim().ToUpper() : "";
                return id != "" ? id : publicData.CalculateMD5(Environment.MachineName);
            }
        }





        //将str初始编码方案转为相应新的编码方案
        public static string encode(string str)
        {
            string newstr = "";
            for (int i = 0; i < str.Length; i++)
            {
                // Each character code goes up by 3 − 2, that is 1, so "A" becomes "B".
                newstr += (char)(str[i] + 3 - 2);
            }
            return newstr;
        }





        //将str初始编码方案转为相应新的编码方案
        public static string decode(string str)
        {
            string newstr = "";
            for (int i = 0; i < str.Length; i++)
            {
                // Subtracts 1 from each code, undoing encode: "B" becomes "A".
                newstr += (char)(str[i] - 3 + 2);
            }
            return newstr;
        }


    }
}
