using System.IO;
using iTextSharp.text.pdf;

namespace KanuControl_40
{
    /// <summary>
    /// Fills the AcroForm fields of a PDF template in memory; the caller saves the result.
    /// </summary>
    public class PDFFromTemplateHelper
    {
        private readonly MemoryStream stream = new MemoryStream();
        private readonly PdfStamper stamper;

        private PDFFromTemplateHelper(string templatePath)
        {
            stamper = new PdfStamper(new PdfReader(templatePath), stream);
        }

        public static PDFFromTemplateHelper LoadPdfDocumentFromTemplate(string templatePath)
        {
            return new PDFFromTemplateHelper(templatePath);
        }

        public void SetPDFFieldValueInPdfDocument(string fieldName, string value)
        {
            stamper.AcroFields.SetField(fieldName, value ?? "");
        }

        public MemoryStream CloseDocumentAndReturnStream()
        {
            // Close writes the document into the stream; its bytes are handed on in a new one.
            stamper.Close();
            return new MemoryStream(stream.ToArray());
        }
    }
}
