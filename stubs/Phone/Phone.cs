// Stand-in for the phone: starts the app on the platform stand-in (Platform.cs) and shows the
// current page as text, each element with its x:Name; typed commands switch tabs, tap, type, pick
// a picker entry, call a public method of the page, show the page again and quit, each on the
// phone's main thread. Alerts are printed and answered with their button.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xaminals;

namespace Phone
{
    public class Phone
    {
        public const string Commands =
            "commands: tab N|TITLE, tap NAME|TEXT, type NAME TEXT (\\n for a line break), pick NAME INDEX|TEXT, call METHOD TEXT (a public call of the page), show, quit";

        const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly PropertyInfo platformEnabled = typeof(VisualElement).GetProperty("IsPlatformEnabled", AnyInstance);
        static readonly MethodInfo sendTapped = typeof(TapGestureRecognizer).GetMethod("SendTapped", AnyInstance);
        static bool started;

        internal static Phone Current { get; private set; }

        public TextWriter Output { get; }

        public App App { get; private set; }

        public Phone(TextWriter output)
        {
            Output = TextWriter.Synchronized(output);
            Current = this;
            if (!started)
            {
                Device.PlatformServices = new PhonePlatform();
                Device.Info = new PhoneDeviceInfo();
                DependencyService.Register<ISystemResourcesProvider, PhoneResources>();
                MessagingCenter.Subscribe<Page, AlertArguments>(typeof(Phone), Page.AlertSignalName, (page, alert) =>
                {
                    Current.Output.WriteLine($"[alert] {alert.Title}: {alert.Message} [{alert.Accept ?? alert.Cancel}]");
                    // Each alert is answered at once, with true when it has an accept button and
                    // false otherwise, whereas on a real Xamarin.Forms platform the DisplayAlert
                    // task completes only when the user taps a button.
                    alert.SetResult(alert.Accept != null);
                });
                started = true;
            }
            Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments, Environment.SpecialFolderOption.Create);
            PhonePlatform.Main.Send(_ => App = new App(), null);
        }

        ShellItem Tabs => ((Shell)App.MainPage).CurrentItem;

        /// <summary>The page on top of the current tab, created when first shown.</summary>
        public Page CurrentPage
        {
            get
            {
                var section = Tabs.CurrentItem;
                var page = section.Stack.LastOrDefault() ?? ((IShellContentController)section.CurrentItem).GetOrCreateContent();
                if (!(bool)platformEnabled.GetValue(page))
                {
                    // IsPlatformEnabled is set here through reflection the first time a page is
                    // shown, whereas on a real Xamarin.Forms platform the page's renderer sets it
                    // when it builds the native view.
                    platformEnabled.SetValue(page, true);
                    page.PropertyChanged += (sender, e) =>
                    {
                        if (e.PropertyName == Page.TitleProperty.PropertyName)
                            Output.WriteLine($"[title] {page.Title}");
                    };
                }
                return page;
            }
        }

        public void Run(TextReader input)
        {
            Output.WriteLine(Commands);
            Execute("show");
            string line;
            while ((line = input.ReadLine()) != null && line.Trim() != "quit")
                Execute(line);
        }

        public void Execute(string line) => PhonePlatform.Main.Send(_ => Command(line), null);

        void Command(string line)
        {
            var words = line.Trim().Split(' ', 2);
            var rest = words.Length > 1 ? words[1] : "";
            var pair = rest.Split(' ', 2);
            var value = pair.Length > 1 ? pair[1] : "";
            switch (words[0])
            {
                case "tab":
                    var tab = int.TryParse(rest, out var number) ? Tabs.Items.ElementAtOrDefault(number - 1) : Tabs.Items.FirstOrDefault(s => s.Title == rest);
                    if (tab == null) { Output.WriteLine($"no such tab: {rest}"); return; }
                    Tabs.CurrentItem = tab;
                    Show();
                    break;
                case "tap":
                    Tap(rest);
                    break;
                case "type" when Find(pair[0]) is Editor editor:
                    editor.Text = value.Replace("\\n", "\n");
                    break;
                case "pick" when Find(pair[0]) is Picker picker:
                    picker.SelectedIndex = int.TryParse(value, out var index) ? index : picker.Items.IndexOf(value);
                    break;
                case "call" when CurrentPage.GetType().GetMethod(pair[0], new[] { typeof(string) }) is MethodInfo method:
                    method.Invoke(CurrentPage, new object[] { value });
                    break;
                case "show":
                    Show();
                    break;
                default:
                    Output.WriteLine($"not understood: {line}; {Commands}");
                    break;
            }
        }

        void Tap(string target)
        {
            var page = CurrentPage;
            var item = Items(page).Concat(page.ToolbarItems).FirstOrDefault(i =>
                (i is Button || i is Label || i is Span || i is ToolbarItem) && (NameOf(page, i) == target || TextOf(i) == target));
            switch (item)
            {
                case Button button:
                    ((IButtonController)button).SendClicked();
                    break;
                case ToolbarItem toolbarItem:
                    ((IMenuItemController)toolbarItem).Activate();
                    break;
                case Span span:
                    foreach (var tap in span.GestureRecognizers.OfType<TapGestureRecognizer>())
                        sendTapped.Invoke(tap, new object[] { span.Parent?.Parent });
                    break;
                case Label label:
                    foreach (var tap in label.GestureRecognizers.OfType<TapGestureRecognizer>())
                        sendTapped.Invoke(tap, new object[] { label });
                    break;
                default:
                    Output.WriteLine($"nothing to tap: {target}");
                    break;
            }
        }

        object Find(string name)
        {
            var page = CurrentPage;
            var item = Items(page).FirstOrDefault(i => NameOf(page, i) == name);
            if (item == null)
                Output.WriteLine($"no such element: {name}");
            return item;
        }

        public void Show()
        {
            var page = CurrentPage;
            Output.WriteLine("tabs: " + string.Join(" | ", Tabs.Items.Select((s, i) => $"{i + 1} {s.Title}{(s == Tabs.CurrentItem ? "*" : "")}")));
            Output.WriteLine($"== {page.Title} ==");
            foreach (var toolbarItem in page.ToolbarItems)
                Output.WriteLine($"ToolbarItem: {toolbarItem.Text}");
            foreach (var item in Items(page))
            {
                var text = TextOf(item);
                if (text != null)
                    Output.WriteLine($"{item.GetType().Name}{(NameOf(page, item) is string name ? " " + name : "")}: {text}");
            }
        }

        static string TextOf(object item) => item switch
        {
            Label label when label.FormattedText == null => label.Text,
            Span span => span.Text,
            Button button => button.Text,
            ToolbarItem toolbarItem => toolbarItem.Text,
            Editor editor => $"{editor.Text} ({editor.Placeholder})",
            Picker picker => $"{picker.Title}: {picker.SelectedItem} [{string.Join(", ", picker.Items.Select((s, i) => $"{i} {s}"))}]",
            TableSection section => section.Title,
            WebView webView => (webView.Source as UrlWebViewSource)?.Url,
            _ => null,
        };

        static string NameOf(Page page, object item)
        {
            var scope = NameScope.GetNameScope(page);
            var names = (IDictionary)scope?.GetType().GetFields(AnyInstance).First(f => typeof(IDictionary).IsAssignableFrom(f.FieldType)).GetValue(scope);
            return names?.Keys.Cast<string>().FirstOrDefault(key => names[key] == item);
        }

        /// <summary>Every visible element of the page, its table sections and spans, in order.</summary>
        static IEnumerable<object> Items(object item)
        {
            if (item is VisualElement visual && !visual.IsVisible)
                yield break;
            yield return item;
            IEnumerable children = item switch
            {
                TableView table => table.Root,
                Label label => label.FormattedText?.Spans,
                Element element => ((IElementController)element).LogicalChildren,
                _ => null,
            };
            foreach (var child in children?.Cast<object>() ?? Enumerable.Empty<object>())
                foreach (var descendant in Items(child))
                    yield return descendant;
        }
    }
}
