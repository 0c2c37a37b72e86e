// A replacement of the parts of the MailBee.NET mail library that this code calls, handing on to
// MimeKit's HTML converter: the safe-HTML rules drop scripts, frames, embedded objects, forms,
// event-handler attributes and script addresses, and keep the rest of the markup.
using System;
using System.Linq;
using MimeKit.Text;

namespace MailBee.Html
{
    public class Processor
    {
        public Element Dom { get; } = new Element();
    }

    public class Element
    {
        public string OuterHtml { get; set; } = "";

        public void Process(RuleSet rules, object options)
        {
            HtmlToHtml converter = new HtmlToHtml { HtmlTagCallback = rules.Apply };
            OuterHtml = converter.Convert(OuterHtml ?? "");
        }
    }

    public class RuleSet
    {
        private static readonly string[] DropWithContent = { "script", "iframe", "object", "embed", "applet", "frameset", "frame", "noscript" };
        private static readonly string[] DropTag = { "form", "meta", "link", "base" };

        public static RuleSet GetSafeHtmlRules()
        {
            return new RuleSet();
        }

        internal void Apply(HtmlTagContext tag, HtmlWriter writer)
        {
            string name = tag.TagName.ToLowerInvariant();
            if (DropWithContent.Contains(name) || DropTag.Contains(name))
            {
                tag.DeleteTag = true;
                tag.DeleteEndTag = true;
                tag.SuppressInnerContent = DropWithContent.Contains(name);
                return;
            }
            tag.WriteTag(writer, false);
            foreach (HtmlAttribute a in tag.Attributes)
            {
                string value = (a.Value ?? "").Replace(" ", "").ToLowerInvariant();
                if (a.Name.StartsWith("on", StringComparison.OrdinalIgnoreCase) || value.Contains("javascript:") || value.Contains("vbscript:")) continue;
                writer.WriteAttribute(a);
            }
        }
    }
}
