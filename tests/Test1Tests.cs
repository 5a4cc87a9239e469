/*
 * xUnit tests check that Test1's coded step logs success for "pass" but throws and raises the
 * shared abort flag for "Pass", and that its Bing page picks the svg with id bLogo from whichever
 * page the active browser holds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Design.Execution;
using Progress_TestListBreak;
using Xunit;

public class Test1Tests
{
    [Fact]
    public void CodedStepPassesOnlyOnLowercasePassAndElseAborts()
    {
        var log = new StringWriter();
        var test = new Test1 { Log = log, Data = new Dictionary<string, string> { ["Col1"] = "pass" } };
        test.Test1_CodedStep();
        Assert.Equal("This iteration was successful!", log.ToString().Trim());
        // ExecutionContext.Current is one static object, so the abort flag raised below stays set
        // for anything else run later in the process.
        Assert.False(ExecutionContext.Current.ShouldAbort);

        test.Data["Col1"] = "Pass";
        Assert.ThrowsAny<Exception>(test.Test1_CodedStep);
        Assert.EndsWith("This iteration failed! Will abort further steps and iterations!", log.ToString().Trim());
        Assert.True(ExecutionContext.Current.ShouldAbort);
    }

    [Fact]
    public void BingLogoIsTheSvgInTheActiveBrowser()
    {
        var page = Path.GetTempFileName();
        // The div shares the id and comes first, so getting the svg shows the expression also
        // tests the tag name.
        File.WriteAllText(page, "<div id=bLogo></div><svg id=bLogo></svg>");
        var manager = new Manager();
        manager.LaunchNewBrowser();
        manager.ActiveBrowser.NavigateTo(page);
        var pages = new Test1().Pages;
        Assert.Equal("svg", pages.Bing.BLogoSvgTag.Element.LocalName);
        var found = manager.ActiveBrowser.Find.ByExpression<HtmlControl>(pages.Bing.Expressions.BLogoSvgTag);
        Assert.Equal("svg", found.Element.LocalName);

        // A new browser holds no page, and the same Pages object now gives null, so it reads the
        // active browser at each access.
        manager.LaunchNewBrowser();
        Assert.Null(pages.Bing.BLogoSvgTag);
    }
}
