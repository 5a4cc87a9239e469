/*
 * Runs a data-driven coded step that checks the Col1 value of the current data row. A value of
 * "pass" logs success. Any other value logs a message, requests that execution abort, and fails
 * the step. The Pages helper is created lazily from Manager.Current.
 */
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Controls;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.ObjectModel;
using ArtOfTest.WebAii.Popups;
using ArtOfTest.WebAii.ExtensionMethods;
using ArtOfTest.WebAii.Win32.Dialogs;
using ArtOfTest.Common.UnitTesting;
using ArtOfTest.WebAii.Design;
using ArtOfTest.WebAii.Design.Execution;

namespace Progress_TestListBreak
{
    public class Test1 : BaseWebAiiTest
    {
        private Pages _pages;
        public Pages Pages
        {
            get
            {
                if (_pages == null)
                {
                    // Built on first access only; later calls reuse the same instance.
                    _pages = new Pages(Manager.Current);
                }
                return _pages;
            }
        }

        [CodedStep(@"New Coded Step")]
        public void Test1_CodedStep() 
        {
            // The comparison is exact and case-sensitive, so "Pass" takes the failure branch.
            if(Data["Col1"].ToString() == "pass")
            {
                // Write to the test Log file
                Log.WriteLine("This iteration was successful!");                
            }
            else
            {
                Log.WriteLine("This iteration failed! Will abort further steps and iterations!");
                // The abort flag is set before the assertion because the assertion throws and ends
                // the method.
                ExecutionContext.Current.ShouldAbort = true;
                // This assertion always fails and marks the step as failed.
                Assert.IsFalse(true);
            }      
        }
    }
}
