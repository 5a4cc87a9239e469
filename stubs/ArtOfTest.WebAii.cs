// Stand-in for the ArtOfTest.WebAii test framework, which no registry serves: only the members
// this project calls. Its browser holds the one local HTML page last loaded, parsed by AngleSharp.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AngleSharp.Dom;
using AngleSharp.Html.Parser;
using ArtOfTest.WebAii.Controls.HtmlControls;

namespace ArtOfTest.WebAii.Core
{
    public class Manager
    {
        public static Manager Current { get; private set; }
        public Browser ActiveBrowser { get; private set; }
        public Manager() { Current = this; }
        public void LaunchNewBrowser() { ActiveBrowser = new Browser(); }
    }

    public class Browser
    {
        public Find Find { get; } = new Find();
        /// <summary>
        /// This stub reads a local file path and parses it with AngleSharp, whereas WebAii's
        /// NavigateTo loads a URL in a running browser.
        /// </summary>
        public void NavigateTo(string path) { Find.Page = new HtmlParser().ParseDocument(File.ReadAllText(path)); }
    }

    public class Find
    {
        internal IDocument Page;
        public T ByExpression<T>(HtmlFindExpression expression) where T : HtmlControl, new()
        {
            var element = Page?.All.FirstOrDefault(expression.Matches);
            return element == null ? null : new T { Element = element };
        }
    }

    public class HtmlFindExpression
    {
        private readonly string[] _clauses;
        public HtmlFindExpression(string[] clauses) { _clauses = clauses; }
        /// <summary>
        /// Each clause here needs an exact match, while WebAii also accepts operators such as
        /// "id=~part" for partial matches; this stub compares "~part" literally.
        /// </summary>
        internal bool Matches(IElement element) => _clauses.All(clause =>
        {
            var pair = clause.Split('=', 2);
            return (pair[0] == "tagname" ? element.LocalName : element.GetAttribute(pair[0])) == pair[1];
        });
    }
}

namespace ArtOfTest.WebAii.Controls.HtmlControls
{
    public class HtmlControl
    {
        public IElement Element { get; internal set; }
    }
}

namespace ArtOfTest.WebAii.TestTemplates
{
    public class HtmlPage
    {
        private readonly Core.Find _find;
        public HtmlPage(string url, Core.Find find) { _find = find; }
        public T Get<T>(string[] clauses) where T : HtmlControl, new() => _find.ByExpression<T>(new Core.HtmlFindExpression(clauses));
    }
}

namespace ArtOfTest.WebAii.Design
{
    public class CodedStepAttribute : Attribute
    {
        public CodedStepAttribute(string description) { }
    }

    public class BaseWebAiiTest
    {
        public IDictionary<string, string> Data { get; set; }
        public TextWriter Log { get; set; } = Console.Out;
    }
}

namespace ArtOfTest.WebAii.Design.Execution
{
    public class ExecutionContext
    {
        public static ExecutionContext Current { get; } = new ExecutionContext();
        public bool ShouldAbort { get; set; }
    }
}

namespace ArtOfTest.Common.UnitTesting
{
    public static class Assert
    {
        public static void IsFalse(bool condition)
        {
            if (condition) throw new Exception("Assert.IsFalse failed: the condition is true.");
        }
    }
}

namespace ArtOfTest.WebAii.ObjectModel { class Placeholder; }
namespace ArtOfTest.WebAii.Popups { class Placeholder; }
namespace ArtOfTest.WebAii.ExtensionMethods { class Placeholder; }
namespace ArtOfTest.WebAii.Win32.Dialogs { class Placeholder; }
