/*
 * Makes a 200-pixel QR code from text and shows it on the page. On the first request the text
 * comes from the last URL path segment, and on a button postback it comes from the text box. The
 * PNG is embedded as a base64 data URL, so no file is written.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using ZXing;
using System.IO;
using System.Drawing;
using System.Web.UI.HtmlControls;
using System.Drawing.Imaging;
namespace Tao_QR
{
    public partial class _Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Only the first request reads the URL; postbacks leave the image to the click
            // handler.
            if (IsPostBack)
            { }
            else
            {
                String path = Request.Url.AbsolutePath;
                String[] parts = path.Split('/');
                // The last segment is unescaped: "/Default/Xin%20chao" splits into "", "Default",
                // "Xin%20chao", giving "Xin chao".
                String last_part = Uri.UnescapeDataString(parts[parts.Length - 1]);
                // The bare page address ends in "Default", "Default.aspx" or in an empty segment
                // after a trailing slash; all mean no text was given, so no image is made.
                if (last_part == "Default" || last_part == "Default.aspx" || String.IsNullOrEmpty(last_part))
                { }
                else
                {
                    txtgen.Text = last_part;
                    var write = new BarcodeWriter();
                    write.Format = BarcodeFormat.QR_CODE;
                    // Margin 0 leaves no blank border around the code, and UTF-8 lets non-ASCII
                    // text encode.
                    write.Options = new ZXing.QrCode.QrCodeEncodingOptions
                    {
                        Height = 200,
                        Width = 200,
                        Margin = 0,
                        CharacterSet = "UTF-8"
                    };
                    Bitmap result = write.Write(last_part);
                    MemoryStream ms = new MemoryStream();
                    // The bitmap is turned into PNG bytes before it is disposed, and only those
                    // bytes are used afterward.
                    result.Save(ms, ImageFormat.Png);
                    result.Dispose();
                    byte[] byteImage = ms.ToArray();
                    Image1.ImageUrl = "data:image/png;base64," + Convert.ToBase64String(byteImage);
                    done.InnerText = "Hoàn thành!";
                }

            }
        }

        protected void btntaoLai_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input clears the old image and message instead of encoding
            // empty text.
            if (String.IsNullOrWhiteSpace(txtgen.Text))
            {
                Image1.ImageUrl = null;
                done.InnerText = "";
            }
            else
            {
                var write = new BarcodeWriter();
                write.Format = BarcodeFormat.QR_CODE;
                write.Options = new ZXing.QrCode.QrCodeEncodingOptions
                {
                    Height = 200,
                    Width = 200,
                    Margin = 0,
                    CharacterSet = "UTF-8"
                };
                // Unlike text from the URL, typed text is trimmed before encoding.
                Bitmap result = write.Write(txtgen.Text.Trim());
                MemoryStream ms = new MemoryStream();
                result.Save(ms, ImageFormat.Png);
                result.Dispose();
                byte[] byteImage = ms.ToArray();
                Image1.ImageUrl = "data:image/png;base64," + Convert.ToBase64String(byteImage);
                done.InnerText = "Hoàn thành!";
            }

        }
    }
}
