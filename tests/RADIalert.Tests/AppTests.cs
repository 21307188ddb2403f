using System;
using System.IO;
using System.Linq;
using RADIalert.Host;
using RADIalert.Views;
using Xamarin.Forms;
using Xunit;

namespace RADIalert.Tests
{
    // Xamarin.Forms keeps its device services in static state; xunit runs the tests of one class
    // one after another, so they all stay in this class.
    public class AppTests
    {
        readonly TabbedPage menu;

        public AppTests()
        {
            PhonePlatform.Init();
            menu = (TabbedPage)new App().MainPage;
        }

        /// <summary>
        /// Reads only Label.Text, in the order Descendants yields the elements; buttons, images and
        /// other elements are skipped.
        /// </summary>
        static string[] Texts(Page page) =>
            page.Descendants().OfType<Label>().Select(l => l.Text).ToArray();

        [Fact]
        public void MainMenuHoldsTheFourPagesInOrder()
        {
            Assert.Collection(menu.Children,
                p => Assert.IsType<InfoPage>(p),
                p => Assert.IsType<DisasterPage>(p),
                p => Assert.IsType<SosPage>(p),
                p => Assert.IsType<SupportPage>(p));
            Assert.Equal(new[] { "Informace", "Co dělat v případě havárie?", "RESCUE", "Podpora" },
                menu.Children.Select(p => p.Title));
        }

        [Fact]
        public void InfoPageShowsItsFiveTimedMessages()
        {
            var texts = Texts(menu.Children[0]);
            Assert.Equal(10, texts.Length);
            // Labels come in time and message pairs, so indexes 0, 2, 4, 6 and 8 hold the five
            // times and the odd indexes hold their messages.
            Assert.Equal(new[] { "12:54– ", "13:10– ", "13:15– ", "13:38– ", "15:23– " }, texts.Where((t, i) => i % 2 == 0));
            // No label may be blank, so an empty message is caught as well as a missing time.
            Assert.All(texts, t => Assert.False(string.IsNullOrWhiteSpace(t)));
        }

        [Fact]
        public void DisasterPageShowsItsInstructions()
        {
            var texts = Texts(menu.Children[1]);
            // Each heading is followed by one body label, which puts the headings at 0, 2 and 4.
            Assert.Equal(new[] { "Ukrytí", "Jodová profylaxe", "Evakuace" }, new[] { texts[0], texts[2], texts[4] });
            Assert.Contains(texts, t => t.Contains("RESCUE"));
        }

        [Fact]
        public void LearnMoreOpensTheXamarinPlatformPage()
        {
            var learnMore = menu.Children[3].Descendants().OfType<Button>().Single(b => b.Text == "Learn more");
            var output = new StringWriter();
            // The current writer is kept so it can be put back after the click.
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                learnMore.SendClicked();
            }
            finally
            {
                // Restoring the writer in finally means a throwing click cannot leave later tests
                // writing into this StringWriter.
                Console.SetOut(console);
            }
            // Trim drops the line break that WriteLine adds.
            Assert.Equal("Opening https://xamarin.com/platform", output.ToString().Trim());
        }

        [Fact]
        public void RescueActivatesAndCancelsBackToTheFirstLoadedLook()
        {
            var page = menu.Children[2];
            menu.CurrentPage = page;
            var button = page.FindByName<Button>("btnRescue");
            var message = page.FindByName<Label>("laRescueText");

            button.SendClicked();
            // The four values are compared as one tuple, so a failure reports all of them
            // together.
            Assert.Equal(("Aktivováno", Color.FromHex("#A60311"), Color.White, LayoutOptions.EndAndExpand),
                (button.Text, button.BackgroundColor, button.TextColor, button.VerticalOptions));
            Assert.True(message.IsVisible);
            Assert.Equal("Vyčkejte na kontaktování pracovníkem krizového řízení", message.Text);

            button.SendClicked();
            // A new SosPage gives the look as first loaded, so the second click must undo every
            // change the first click made. Comparing against it avoids copying those values into
            // the test.
            var fresh = new SosPage().FindByName<Button>("btnRescue");
            Assert.Equal((fresh.Text, fresh.BackgroundColor, fresh.TextColor, fresh.VerticalOptions),
                (button.Text, button.BackgroundColor, button.TextColor, button.VerticalOptions));
            Assert.False(message.IsVisible);
        }
    }
}
