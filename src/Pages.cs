/*
 * Builds page objects over the WebAii Manager's active browser. Each access to Bing creates a
 * fresh BingPage bound to that browser's Find, and its BLogoSvgTag property locates the logo
 * element with a find expression. ExpressionDefinitions exposes that same expression as a reusable
 * HtmlFindExpression object.
 */
using ArtOfTest.Common.UnitTesting;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Controls.HtmlControls;

namespace Progress_TestListBreak
{
    public class Pages
    {
        private ArtOfTest.WebAii.Core.Manager _manager;
        public Pages(ArtOfTest.WebAii.Core.Manager manager)
        {
            _manager = manager;
        }
        
        public BingPage Bing
        {
            get
            {
                // The page is built anew on every get and reads ActiveBrowser at that moment, so a
                // browser must already be open.
                return new BingPage(@"https://www.bing.com/", _manager.ActiveBrowser.Find);
            }
        }
            
        public class BingPage : ArtOfTest.WebAii.TestTemplates.HtmlPage
        {

            public BingPage(string url, Find find) : base(url, find)
            {
            
            
                
            }
            
            #region Expression Properties
            
            public ExpressionDefinitions Expressions
            {
                get
                {
                    return new ExpressionDefinitions();
                }
            }
            
            #endregion Expression Properties

            #region HtmlFindExpressions

            public HtmlControl BLogoSvgTag
            {
                get
                {
                    // Both conditions must match on one element: id equal to bLogo and tag name
                    // svg.
                    return this.Get<HtmlControl>(new string[] { "id=bLogo", "tagname=svg"});
                }
            }
            #endregion HtmlFindExpressions
            
            public class ExpressionDefinitions
            {
                /// <summary>
                /// This repeats the strings used by the BLogoSvgTag property, so a change to one
                /// needs the same change to the other.
                /// </summary>
                public HtmlFindExpression BLogoSvgTag = new HtmlFindExpression(new string[] { "id=bLogo", "tagname=svg"});
                public ExpressionDefinitions(){}
            }
        }
    }
}
