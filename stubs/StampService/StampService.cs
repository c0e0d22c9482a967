// Stand-in for the StampService server, which cannot be had here: a WCF service (basic HTTP
// binding) that keeps the records in memory and encrypts stamps and keys with the secret of its
// own config. See README.
using System;
using System.Collections.Concurrent;
using System.Configuration;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using StampFileCreator.StampService;

namespace StampService
{
    [ServiceContract]
    public interface IStampService
    {
        [OperationContract]
        string[] GetVersions();

        [OperationContract]
        bool SaveRecord(Stamp oStamp);

        [OperationContract]
        Stamp LoadRecord(int iSerialNumber, string sType);

        [OperationContract]
        string SaveStamp(Stamp oStamp);

        [OperationContract]
        Stamp LoadStamp(string sStamp);

        [OperationContract]
        string EncryptKey(string sValue);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class StampService : IStampService
    {
        private readonly ConcurrentDictionary<string, Stamp> m_oRecords = new ConcurrentDictionary<string, Stamp>();
        private readonly DataContractSerializer m_oSerializer = new DataContractSerializer(typeof(Stamp));

        public string[] GetVersions()
        {
            return ConfigurationManager.AppSettings["Versions"].Split(',');
        }

        /// <summary>
        /// A record without a name is not kept.
        /// </summary>
        public bool SaveRecord(Stamp oStamp)
        {
            if (string.IsNullOrEmpty(oStamp.Name))
            {
                return false;
            }
            m_oRecords[Key(oStamp.SerialNumber, oStamp.Type)] = oStamp;
            return true;
        }

        /// <summary>
        /// An unknown record gives a Stamp with an empty name.
        /// </summary>
        public Stamp LoadRecord(int iSerialNumber, string sType)
        {
            Stamp oStamp;
            return m_oRecords.TryGetValue(Key(iSerialNumber, sType), out oStamp) ? oStamp : new Stamp { Name = string.Empty };
        }

        public string SaveStamp(Stamp oStamp)
        {
            using (MemoryStream oStream = new MemoryStream())
            {
                m_oSerializer.WriteObject(oStream, oStamp);
                return Encrypt(oStream.ToArray());
            }
        }

        /// <summary>
        /// Text that does not decrypt to a Stamp gives a Stamp with an empty name.
        /// </summary>
        public Stamp LoadStamp(string sStamp)
        {
            try
            {
                using (MemoryStream oStream = new MemoryStream(Decrypt(sStamp)))
                {
                    return (Stamp)m_oSerializer.ReadObject(oStream);
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is CryptographicException || ex is SerializationException || ex is ArgumentException)
            {
                return new Stamp { Name = string.Empty };
            }
        }

        public string EncryptKey(string sValue)
        {
            return Encrypt(Encoding.UTF8.GetBytes(sValue));
        }

        private static string Key(int iSerialNumber, string sType)
        {
            return iSerialNumber + "|" + sType;
        }

        // AES with a key made from the configured secret; the random IV goes before the cipher text.
        private static Aes CreateAes()
        {
            Aes oAes = Aes.Create();
            using (SHA256 oHash = SHA256.Create())
            {
                oAes.Key = oHash.ComputeHash(Encoding.UTF8.GetBytes(ConfigurationManager.AppSettings["StampSecret"]));
            }
            return oAes;
        }

        private static string Encrypt(byte[] abPlain)
        {
            using (Aes oAes = CreateAes())
            using (ICryptoTransform oEncryptor = oAes.CreateEncryptor())
            using (MemoryStream oStream = new MemoryStream())
            {
                oStream.Write(oAes.IV, 0, oAes.IV.Length);
                byte[] abCipher = oEncryptor.TransformFinalBlock(abPlain, 0, abPlain.Length);
                oStream.Write(abCipher, 0, abCipher.Length);
                return Convert.ToBase64String(oStream.ToArray());
            }
        }

        private static byte[] Decrypt(string sText)
        {
            byte[] abData = Convert.FromBase64String(sText);
            using (Aes oAes = CreateAes())
            {
                byte[] abIV = new byte[oAes.BlockSize / 8];
                Array.Copy(abData, abIV, abIV.Length);
                using (ICryptoTransform oDecryptor = oAes.CreateDecryptor(oAes.Key, abIV))
                {
                    return oDecryptor.TransformFinalBlock(abData, abIV.Length, abData.Length - abIV.Length);
                }
            }
        }
    }
}
