/*
 * Checks localized text lookup for the browser UI. Localization.GetString returns the "lt" text
 * for a known key, and the supplied default for an unknown key or under "en".
 * SmartBrowserMui.GetString still returns the default in "lt", and SetControlsText fills a control
 * and its named children. Every test that changes the language resets it to "en" in a finally
 * block.
 */
using System.Windows.Forms;
using Ac.Mui;
using Xunit;
using ZaldaRel.SmartBrowser.Mui;

namespace ZaldaRel.Tests;

[Collection("Localization")]
public class SmartBrowserMuiTests
{
    /// <summary>
    /// The three labels cover a translated name, a name with no entry whose text is kept, and an
    /// unnamed label left as it is.
    /// </summary>
    private class GreetingControl : UserControl
    {
        public GreetingControl()
        {
            Name = "greetingControl";
            Controls.Add(new Label { Name = "labelGreeting", Text = "Hello" });
            Controls.Add(new Label { Name = "labelMissing", Text = "Kept" });
            Controls.Add(new Label { Text = "Unnamed" });
        }
    }

    [Fact]
    public void LooksTextsUpInTheLanguageAndFallsBackToTheDefault()
    {
        try
        {
            Localization.Language = "lt";
            Assert.Equal("Labas", Localization.GetString("labelGreeting", "Hello"));
            Assert.Equal("Bye", Localization.GetString("labelBye", "Bye"));
            // Unlike Localization.GetString for the same key, this returns the default "Hello"
            // under "lt".
            Assert.Equal("Hello", SmartBrowserMui.GetString("labelGreeting", "Hello"));

            Localization.Language = "en";
            Assert.Equal("Hello", Localization.GetString("labelGreeting", "Hello"));
        }
        finally
        {
            Localization.Language = "en";
        }
    }

    [Fact]
    public void SetControlsTextSetsNamedControlsFromTheContainersResources()
    {
        var control = new GreetingControl();
        try
        {
            Localization.Language = "lt";
            SmartBrowserMui.SetControlsText(control);
        }
        finally
        {
            Localization.Language = "en";
        }

        // The container's own name yields "Sveiki", even though the language was reset before the
        // assertion.
        Assert.Equal("Sveiki", control.Text);
        Assert.Equal(new[] { "Labas", "Kept", "Unnamed" }, new[] { control.Controls[0].Text, control.Controls[1].Text, control.Controls[2].Text });
    }
}
