using System;
using System.IO;
using Xamarin.Forms;
using Xunit;

namespace Xaminals.Tests
{
    public class KeyPageTests
    {
        static Screen Type(string key)
        {
            var screen = new Screen(Resource.XKEYTITILE);
            screen.Phone.Execute("type txtBxApiKey " + key);
            return screen;
        }

        static Screen Save(string key)
        {
            var screen = Type(key);
            screen.Phone.Execute("tap SvBtnApiKey");
            Screen.WaitFor(() => screen.Find<Button>("SvBtnApiKey").IsEnabled && screen.Find<Button>("SvBtnApiKey").Text != Resource.waitInfo);
            return screen;
        }

        [Fact]
        public void SaveCleansTheKeyWritesItAndWarnsWhenShort()
        {
            // In this C# literal, \\n is a backslash followed by n, not a line break. The spaces,
            // those pairs and the no-break space are all expected to go, leaving abcdEF_+-*=#$%.@
            // (16 characters), which is written with a trailing newline and is short enough to
            // warn.
            var screen = Save(" ab\\ncd \\n EF\u00A0_+-*=#$%.@ ");

            Assert.Equal("abcdEF_+-*=#$%.@\n", File.ReadAllText(Screen.KeyFile));
            Assert.Equal(Resource.savedInfo, screen.Find<Button>("SvBtnApiKey").Text);
            Assert.Contains($"[alert] {Resource.Warning1}: {Resource.Warning2}", screen.Output);
        }

        [Fact]
        public void SaveOfA38CharacterKeyGivesNoWarning()
        {
            // A key of 38 characters is long enough that no alert appears.
            var screen = Save(new string('k', 38));

            Assert.Equal(new string('k', 38) + "\n", File.ReadAllText(Screen.KeyFile));
            Assert.DoesNotContain("[alert]", screen.Output);
        }

        [Fact]
        public void SaveRefusesADisallowedCharacterAndWritesNothing()
        {
            // Cyrillic letters and & must make the whole save fail: no z.z file is written, the
            // button returns to saveInfo and an error alert is shown.
            var screen = Save("abcключ&");

            Assert.False(File.Exists(Screen.KeyFile));
            Assert.Equal(Resource.saveInfo, screen.Find<Button>("SvBtnApiKey").Text);
            Assert.Contains($"[alert] {Resource.DispErrCoast1}: {Resource.DispErrKey14}", screen.Output);
        }

        [Fact]
        public void CheckReadsTheSavedKeyBack()
        {
            var screen = Type("typed");
            // The file is written after typing, so the field can show its contents only if check
            // reads the file.
            File.WriteAllText(Screen.KeyFile, "savedKeyFromTheFileOfSixteenAndMore\n");

            screen.Phone.Execute("tap LoadBtnApiKey");

            Screen.WaitFor(() => screen.Find<Editor>("txtBxApiKey").Text == "savedKeyFromTheFileOfSixteenAndMore");
            Screen.WaitFor(() => screen.Find<Button>("LoadBtnApiKey").Text == Resource.loadInfoKey);
            // Tapping clear right after the check must return within one second; a longer wait
            // means the main thread was still held by the check.
            var tapped = DateTime.Now;
            screen.Phone.Execute("tap ClearBtnApiKey");
            Assert.True(DateTime.Now - tapped < TimeSpan.FromSeconds(1), "the phone's main thread was held");
        }

        [Fact]
        public void CheckWithNoSavedFileKeepsTheField()
        {
            var screen = Type("typed");

            screen.Phone.Execute("tap LoadBtnApiKey");

            // With no z.z in the fresh documents folder, check is expected to set the save caption
            // and keep the typed text, with no alert.
            Screen.WaitFor(() => screen.Find<Button>("SvBtnApiKey").Text == Resource.saveInfoKEy);
            Assert.Equal("typed", screen.Find<Editor>("txtBxApiKey").Text);
            Assert.DoesNotContain("[alert]", screen.Output);
        }

        [Fact]
        public void ClearEmptiesTheField()
        {
            var screen = Type("typed");

            screen.Phone.Execute("tap ClearBtnApiKey");

            // This is asserted at once with no WaitFor, since clear is expected to act before the
            // tap returns.
            Assert.Equal("", screen.Find<Editor>("txtBxApiKey").Text);
        }
    }
}
