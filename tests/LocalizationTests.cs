/*
 * Tests string lookup and control captions under English and German UI cultures. The lookup gives
 * the language's own text, then the caller's default, then the English text, and SetControlsText
 * walks nested controls and replaces each text that is a known key. Each test puts the original
 * culture back in a finally block.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using MelneVan.Revit.FramingExtensions4D.Classes.Utils;
using MelneVan.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared;
using MelneVan.SmartBrowser.Mui;
using Xunit;

public class LocalizationTests
{
    [Fact]
    public void GetString_GivesTheTableTextThenTheDefaultThenEnglish()
    {
        var culture = Thread.CurrentThread.CurrentUICulture;
        try
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            Assert.Equal("Bracing", SmartBrowserMui.GetString("globalCaptionBracing"));
            // Text found in the table wins over the given default.
            Assert.Equal("Bracing", SmartBrowserMui.GetString("globalCaptionBracing", "Other"));
            // An unknown key gives the default back.
            Assert.Equal("Fallback", SmartBrowserMui.GetString("noSuchKey", "Fallback"));

            // No German table: the given default, or the English text when the default is empty.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
            // Under de-DE the tab's caption still comes out as the English text.
            Assert.Equal("Special Layout", new SplitSettingsTabProvider().DisplayName);
            Assert.Equal("Door Framing", FramingLocalizationUtils.GetString("globalCaptionDoorFraming"));
            // A non-empty default wins over the English text when the language has no table.
            Assert.Equal("Leiste", FramingLocalizationUtils.GetString("globalCaptionBracing", "Leiste"));
        }
        finally
        {
            Thread.CurrentThread.CurrentUICulture = culture;
        }
    }

    [Fact]
    public void SetControlsText_ReplacesKeysThroughNestedControls()
    {
        using (var form = new Form { Text = "globalCaptionCommonSettings" })
        {
            var panel = new Panel();
            var label = new Label { Text = "globalCaptionBracing" };
            var plain = new Label { Text = "plain text" };
            panel.Controls.Add(label);
            form.Controls.Add(panel);
            form.Controls.Add(plain);

            // Reaches the label inside the panel as well as the form's own text.
            SmartBrowserMui.SetControlsText(form);

            Assert.Equal("Common Settings", form.Text);
            Assert.Equal("Bracing", label.Text);
            // Text that is not a key is left as it is.
            Assert.Equal("plain text", plain.Text);
        }

        // A language with no table of its own reads the English text, as GetString does.
        var culture = Thread.CurrentThread.CurrentUICulture;
        try
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
            using (var form = new Form { Text = "globalCaptionFraming" })
            {
                SmartBrowserMui.SetControlsText(form);
                // Both tests pass only if SetControlsText and GetString give the same English text
                // under de-DE.
                Assert.Equal(SmartBrowserMui.GetString("globalCaptionFraming"), form.Text);
                Assert.Equal("Framing", form.Text);
            }
        }
        finally
        {
            Thread.CurrentThread.CurrentUICulture = culture;
        }
    }
}
