/*
 * Returns the MD5 of a string as 32 lowercase hex characters, hashing its UTF-16 little-endian
 * bytes, so the result differs from an MD5 of the same text in UTF-8. On any exception it shows
 * the message in a dialog and returns null.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace getMd5Class
{
    class getMd5
    {
        internal string creatMD5(string strSource)
        {
            try
            {
                byte[] byteOld = new UnicodeEncoding().GetBytes(strSource.ToCharArray());
                byte[] byteHash = ((System.Security.Cryptography.HashAlgorithm)System.Security.Cryptography.CryptoConfig.CreateFromName("MD5")).ComputeHash(byteOld);
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i <= byteHash.Length - 1; i++)
                {
                    sb.Append(byteHash[i].ToString("x2"));
                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "发生异常问题");
            }
            return null;
        }
    }

}
