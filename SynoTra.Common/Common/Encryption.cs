/*
 * Encrypts and decrypts strings with AES under one key that the static constructor derives once
 * per process. The key mixes the first network interface's MAC address, the WMI baseboard serial
 * numbers and a fixed number, laid over a default byte pattern. Each call makes its own Aes
 * instance with that key. Encryption draws a fresh IV, and the result is Base64 of the IV followed
 * by the ciphertext. Decryption splits off those first 16 bytes as the IV, so it needs a process
 * whose derived key matches.
 */
namespace SynoTra.Common
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Net.NetworkInformation;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// 暗号化クラス
    /// </summary>
    public class Encryption
    {
        /// <summary>
        /// 暗合化用オブジェクト
        /// </summary>
        private static readonly Aes _algorithm;

        /// <summary>
        /// コンストラクタ
        /// 共有キーの初期化
        /// </summary>
        static Encryption()
        {
            // オブジェクトの作成
            _algorithm = Aes.Create();

            // 共有キーの作成
            _algorithm.Key = CreateKey();
        }

        /// <summary>
        /// データ暗合化する
        /// </summary>
        /// <param name="plainText">暗合化するデータ</param>
        /// <returns>暗合化したBase64文字列</returns>
        public static string EncryptString(string plainText)
        {
            // Null and empty input both throw here, while DecryptString returns an empty string
            // for either.
            if(String.IsNullOrEmpty(plainText))
            {
                throw new ArgumentNullException("plainText");
            }

            byte[] data;
            using (var algorithm = Aes.Create())
            {
                // 共有キーの認証キーを設定する
                algorithm.Key = _algorithm.Key;

                // 初期化ベクタを生成する
                algorithm.GenerateIV();

                // 暗号化オブジェクト
                var encryptor = algorithm.CreateEncryptor(algorithm.Key, algorithm.IV);

                using (MemoryStream memoryStream = new ())
                {
                    // Disposing the writer and the crypto stream flushes the final padded block
                    // into the memory stream.
                    using (CryptoStream cryptoStream = new (memoryStream, encryptor, CryptoStreamMode.Write))
                    using (StreamWriter streamWriter = new (cryptoStream))
                    {
                        streamWriter.Write(plainText);
                    }

                    // This read must follow that disposal, or the last block would be missing.
                    data = memoryStream.ToArray();

                    // 初期化ベクトルを付加する
                    data = algorithm.IV.Concat(data).ToArray();
                }
            }

            // Buffer sized for padded Base64. For example, a 16-byte IV plus 16 cipher bytes gives
            // (32 + 2) / 3 * 4 = 44 chars.
            var chars = new char[(data.Length + 2) / 3 * 4];
            var numOut = Convert.ToBase64CharArray(data, 0, data.Length, chars, 0);
            var str = new string(chars, 0, numOut);
            return str;
        }

        /// <summary>
        /// データ復号する
        /// </summary>
        /// <param name="base64Str">復号するBase64文字列</param>
        /// <returns>復号したデータ</returns>
        public static string DecryptString(string base64Str)
        {
            // Null or empty input yields an empty string without touching the key.
            if(string.IsNullOrEmpty(base64Str))
            {
                return string.Empty;
            }

            var cipherTxt = Convert.FromBase64String(base64Str);
            string strResult = (string)null;
            using (Aes algorithm = Aes.Create())
            {
                // 共有キーの認証キーをセットする
                algorithm.Key = _algorithm.Key;

                // 初期化ベクトルを分離する
                algorithm.IV = cipherTxt.Take(16).ToArray();
                // The AES block size is 16 bytes, matching the IV that EncryptString prepends.
                cipherTxt = cipherTxt.Skip(16).ToArray();

                // 復号化オブジェクト
                var decryptor = algorithm.CreateDecryptor(algorithm.Key, algorithm.IV);

                using (MemoryStream memoryStream = new MemoryStream(cipherTxt))
                using (CryptoStream cryptoStream = new(memoryStream, decryptor, CryptoStreamMode.Read))
                using (StreamReader streamReader = new(cryptoStream))
                {
                    // Reading to the end drives the decryptor through the whole buffer and removes
                    // padding.
                    strResult = streamReader.ReadToEnd();
                }
            }

            return strResult;
        }

        /// <summary>
        /// 通信に必要な共有キーを生成する
        /// </summary>
        /// <returns>通信に必要な共有キー</returns>
        private static byte[] CreateKey()
        {
            // 基本的な処理は、MACアドレス+マザーボードIDとする
            var key = new byte[32];
            // Default key bytes 0 through 31, kept wherever the derived text does not overwrite
            // them.
            for(byte i = 0; i < 32; i++)
            {
                key[i] = i;
            }

            // MACアドレス取得
            var adrress = NetworkInterface.GetAllNetworkInterfaces()[0].GetPhysicalAddress().ToString();

            // The number is appended as decimal text.
            var keyText = adrress + GetMotherBoardID() + 323.ToString();

            var toUTF8 = Encoding.UTF8.GetBytes(keyText);
            // Only text shorter than 32 bytes is copied over the front of the key. For example, 20
            // bytes replace key[0..19] and key[20..31] stay 20..31. Text of 32 bytes or more
            // leaves the default pattern unchanged.
            if(toUTF8.Length < 32)
            {
                toUTF8.CopyTo(key, 0);
            }

            return key;
        }

        /// <summary>
        /// マザーボード情報を取得する
        /// </summary>
        /// <returns>マザーボード情報</returns>
        private static string GetMotherBoardID()
        {
            var result = string.Empty;
            var objmgr = new System.Management.ManagementObjectSearcher("Select * From Win32_BaseBoard");
            var objs = objmgr.Get();

            foreach(System.Management.ManagementObject objManage in objs)
            {
                // Serial numbers of every returned baseboard are concatenated in enumeration
                // order.
                result += objManage["SerialNumber"].ToString();
            }

            return result;
        }
    }
}
