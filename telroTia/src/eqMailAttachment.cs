/*
 * Pairs a file name with in-memory content for eqMail.SendMail to attach.
 */
using System.IO;
using System.Web;

namespace telroTia
{
    public class eqMailAttachment
    {
        public string Name { get; set; }
        public MemoryStream Attachment { get; set; }
    }
}
