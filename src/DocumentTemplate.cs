/*
 * Pairs a document template's identifier with a path string.
 */
using System;

namespace FenvoRix.OnSite.Domain
{
    public class DocumentTemplate
    {
        public Guid TemplateID { get; set; }
        public string Path { get; set; }
    }
}
