// Stand-in for Telerik RadControls' RadUpload and RadBinaryImage. RadUpload renders plain file inputs, sets
// the form's enctype to multipart/form-data, and hands over the files posted through its inputs as
// UploadedFiles. RadBinaryImage shows the bytes given in DataValue as an inline data: URI image.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class UploadedFile
    {
        private readonly HttpPostedFile file;

        internal UploadedFile(HttpPostedFile file)
        {
            this.file = file;
        }

        public Stream InputStream
        {
            get { return file.InputStream; }
        }

        /// <summary>The file's name as the browser sent it, without any client-side folder.</summary>
        public string FileName
        {
            // Backslashes become slashes and only the part after the last one is returned, whereas
            // Telerik's UploadedFile.FileName gives the name as the browser sent it, folder
            // included, and its GetName() gives the bare name.
            get { return Path.GetFileName(file.FileName.Replace('\\', '/')); }
        }
    }

    public class RadUpload : WebControl
    {
        private int initialFileInputsCount = 1;

        public int InitialFileInputsCount
        {
            get { return initialFileInputsCount; }
            set { initialFileInputsCount = value; }
        }

        /// <summary>The non-empty files posted through this control's inputs.</summary>
        public List<UploadedFile> UploadedFiles
        {
            get
            {
                var files = new List<UploadedFile>();
                HttpContext context = HttpContext.Current;
                if (Page != null && context != null)
                {
                    HttpFileCollection posted = context.Request.Files;
                    string prefix = UniqueID + "$file";
                    for (int i = 0; i < posted.Count; i++)
                    {
                        HttpPostedFile file = posted[i];
                        if (posted.GetKey(i).StartsWith(prefix, StringComparison.Ordinal) && file != null && file.FileName.Length > 0)
                        {
                            files.Add(new UploadedFile(file));
                        }
                    }
                }
                return files;
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Page != null && Page.Form != null)
            {
                Page.Form.Enctype = "multipart/form-data";
            }
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            for (int i = 0; i < Math.Max(1, initialFileInputsCount); i++)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Type, "file");
                writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID + "$file" + i.ToString(CultureInfo.InvariantCulture));
                if (!IsEnabled)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
                }
                writer.RenderBeginTag(HtmlTextWriterTag.Input);
                writer.RenderEndTag();
                writer.WriteBreak();
            }
        }
    }

    public class RadBinaryImage : Image
    {
        /// <summary>The image bytes, shown instead of ImageUrl when set; not kept across postbacks.</summary>
        public byte[] DataValue { get; set; }

        protected override void Render(HtmlTextWriter writer)
        {
            if (DataValue != null && DataValue.Length > 0)
            {
                // The bytes go straight into the page as a data: URI, whereas Telerik's
                // RadBinaryImage points the image at its HTTP handler, which serves the bytes.
                ImageUrl = "data:" + MimeType(DataValue) + ";base64," + Convert.ToBase64String(DataValue);
            }
            base.Render(writer);
        }

        private static string MimeType(byte[] data)
        {
            if (data.Length > 3 && data[0] == 0x89 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G')
            {
                return "image/png";
            }
            if (data.Length > 2 && data[0] == 'G' && data[1] == 'I' && data[2] == 'F')
            {
                return "image/gif";
            }
            if (data.Length > 1 && data[0] == 'B' && data[1] == 'M')
            {
                return "image/bmp";
            }
            return "image/jpeg";
        }
    }
}
