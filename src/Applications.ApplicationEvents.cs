/*
 * Stores the WebAii Manager passed to its constructor in a private field.
 */
using ArtOfTest.Common.UnitTesting;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Controls.HtmlControls;

namespace Progress_TestListBreak
{
    public class Applications
    {
        private ArtOfTest.WebAii.Core.Manager _manager;
        public Applications(ArtOfTest.WebAii.Core.Manager manager)
        {
            _manager = manager;
        }
    }
}
