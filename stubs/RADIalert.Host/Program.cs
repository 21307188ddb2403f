// Stands in for the phone platform: shows the app's screen as text and taps what a person types.
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace RADIalert.Host
{
    public static class Program
    {
        public static void Main()
        {
            PhonePlatform.Init();
            var menu = (TabbedPage)new App().MainPage;
            Show(menu);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (int.TryParse(line, out var tab) && tab >= 1 && tab <= menu.Children.Count)
                    menu.CurrentPage = menu.Children[tab - 1];
                else
                    Visible(menu.CurrentPage).OfType<Button>().FirstOrDefault(b => b.Text == line)?.SendClicked();
                Show(menu);
            }
        }

        static void Show(TabbedPage menu)
        {
            Console.WriteLine();
            for (var i = 0; i < menu.Children.Count; i++)
                Console.WriteLine($"{(menu.Children[i] == menu.CurrentPage ? ">" : " ")} {i + 1} {menu.Children[i].Title}");
            Console.WriteLine(new string('-', 40));
            foreach (var element in Visible(menu.CurrentPage))
            {
                if (element is Label label)
                    Console.WriteLine(label.FormattedText?.ToString() ?? label.Text);
                else if (element is Button button)
                    Console.WriteLine($"[ {button.Text} ]");
                else if (element is Image image)
                    Console.WriteLine($"(image {(image.Source as FileImageSource)?.File})");
            }
        }

        // The element and what it holds, in order, leaving out what is hidden.
        static IEnumerable<Element> Visible(Element element)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                yield break;
            yield return element;
            foreach (var child in element.LogicalChildren)
                foreach (var descendant in Visible(child))
                    yield return descendant;
        }
    }
}
