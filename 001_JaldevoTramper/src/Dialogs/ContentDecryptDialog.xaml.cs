/*
 * Lets the user pick a file, decrypts its contents with CryptographyHelper.Decrypt and shows the
 * result as UTF-8 text. The file's bytes are first tried as hexadecimal text and converted to
 * bytes. If that fails, the raw bytes are decrypted instead.
 */
using Jaldevo.AppCommon;
using System;
using System.Linq;
using System.Text;
using System.Windows;
using Jaldevo.Tramper.Properties;

namespace Jaldevo.Tramper.Dialogs
{
    public partial class ContentDecryptDialog : System.Windows.Window
    {
        public ContentDecryptDialog()
        {
            InitializeComponent();
        }

        private void BtnDecrypt_Click(object sender, RoutedEventArgs e)
        {
            var fileDialog = new Microsoft.Win32.OpenFileDialog()
            {
                Filter = Jaldevo.Tramper.Properties.Resources.FileFilter_KeyTxt,
                CheckFileExists = true
            };

            var showDialog = fileDialog.ShowDialog();
            // ShowDialog returns a nullable bool, and only an explicit true, meaning a file was
            // confirmed, leads to reading and decrypting.
            if (showDialog != null && showDialog == true)
            {
                // 何かしらの理由でデコードに失敗したらファイルデータをそのままデコードする
                var fileBytes = System.IO.File.ReadAllBytes(fileDialog.FileName);

                byte[] deliverbyHexBytes = null;
                // If the content is not valid hex text, the raw file bytes are used as the
                // ciphertext.
                if (TryParseAsHexText(fileBytes, out deliverbyHexBytes) == false)
                {
                    deliverbyHexBytes = fileBytes;
                }

                var decryptedBytes = CryptographyHelper.Decrypt(deliverbyHexBytes);
                var decrypted = Encoding.UTF8.GetString(decryptedBytes);

                teDecryptedContent.Text = decrypted;
            }
        }

        /// <summary>
        /// 16進数文字として解釈可能な文字列かチェックし、可能な場合はバイト列に変換して返す
        /// </summary>
        static bool TryParseAsHexText(byte[] fileBytes, out byte[] result)
        {
            const int asciiCr = 13;
            const int asciiLf = 10;
            result = null;
            for (var i = 0; i < fileBytes.Length; i++)
            {
                var targetByte = fileBytes[i];
                // Any byte outside printable ASCII (32–126), other than CR (13) or LF (10), means
                // the file is not hex text.
                var byteOutOfRange = targetByte < 32 || targetByte > 126;

                var isCrOrLf = targetByte == asciiCr || targetByte == asciiLf ? true : false;

                if (byteOutOfRange && isCrOrLf == false)
                {
                    return false;
                }
            }

            var decode = Encoding.UTF8.GetString(fileBytes);
            decode = decode.Replace("\r", "").Replace("\n", "");
            // Remaining whitespace is dropped, so "0A 1f" becomes "0A1f".
            var hex = new string(decode.Where(c => !char.IsWhiteSpace(c)).ToArray());

            // ２つずつ変換するので2の倍数でないといけない
            if (hex.Length == 0 || hex.Length % 2 != 0)
            {
                // Empty or odd-length input, such as "ABC", cannot be split into whole pairs.
                return false;
            }

            // 16進数（2文字づつ）として解釈できない文字が1つでもあったらデコードしない
            if (hex.All(c => (c >= '0' && c <= '9') || (c >= 'A' && c <= 'F') || (c >= 'a' && c <= 'f')) == false)
            {
                return false;
            }

            // Each pair starting at offset i*2 is parsed in base 16, so "0A1f" yields the bytes 10
            // and 31. The characters were already checked, so every pair parses.
            result = Enumerable.Range(0, hex.Length / 2)
                .Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
            return true;
        }
    }
}
