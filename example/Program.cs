// The start: does the test runner's part. Loads the HTML page named by the second argument into
// a new browser, then runs Test1's coded steps once for each row of the CSV named by the first.
using System.Reflection;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Design;
using Progress_TestListBreak;

var manager = new Manager();
manager.LaunchNewBrowser();
manager.ActiveBrowser.NavigateTo(args[1]);
var test = new Test1();
var logo = test.Pages.Bing.BLogoSvgTag;
Console.WriteLine(logo == null ? "Bing logo: none found" : "Bing logo: " + logo.Element.OuterHtml);

var lines = File.ReadAllLines(args[0]);
var columns = lines[0].Split(',');
var steps = typeof(Test1).GetMethods().Where(m => m.GetCustomAttribute<CodedStepAttribute>() != null);
for (var row = 1; row < lines.Length; row++)
{
    Console.WriteLine($"Row {row}:");
    test.Data = columns.Zip(lines[row].Split(',')).ToDictionary(p => p.First, p => p.Second);
    foreach (var step in steps)
    {
        try { step.Invoke(test, null); }
        catch (TargetInvocationException e)
        {
            Console.WriteLine($"Step {step.Name} failed: {e.InnerException.Message}");
            break;
        }
    }
    if (ArtOfTest.WebAii.Design.Execution.ExecutionContext.Current.ShouldAbort)
    {
        Console.WriteLine("Test list aborted.");
        return;
    }
}
