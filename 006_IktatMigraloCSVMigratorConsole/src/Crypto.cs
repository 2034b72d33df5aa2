using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace IktatMigralo.CSVMigrator.Console
{
  /// <summary>
  /// AES (Rijndael) encryption of strings with a key derived from a passphrase. The result is
  /// Base64 of the random IV followed by the cipher text.
  /// </summary>
  public static class Crypto
  {
    private static readonly byte[] salt = Encoding.ASCII.GetBytes("e-iktat migracio");

    public static string EncryptStringAES(string plainText, string sharedSecret)
    {
      using (var aes = CreateAes(sharedSecret))
      using (var ms = new MemoryStream())
      {
        ms.Write(aes.IV, 0, aes.IV.Length);
        using (var cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
        using (var sw = new StreamWriter(cs))
          sw.Write(plainText);
        return Convert.ToBase64String(ms.ToArray());
      }
    }

    /// <summary>
    /// Throws when the text is not Base64 or was not encrypted with this passphrase.
    /// </summary>
    public static string DecryptStringAES(string cipherText, string sharedSecret)
    {
      using (var aes = CreateAes(sharedSecret))
      using (var ms = new MemoryStream(Convert.FromBase64String(cipherText)))
      {
        byte[] iv = new byte[aes.IV.Length];
        if (ms.Read(iv, 0, iv.Length) != iv.Length)
          throw new CryptographicException("Hianyos titkositott szoveg");
        aes.IV = iv;
        using (var cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Read))
        using (var sr = new StreamReader(cs))
          return sr.ReadToEnd();
      }
    }

    private static RijndaelManaged CreateAes(string sharedSecret)
    {
      var aes = new RijndaelManaged();
      using (var key = new Rfc2898DeriveBytes(sharedSecret, salt))
        aes.Key = key.GetBytes(aes.KeySize / 8);
      return aes;
    }
  }
}
