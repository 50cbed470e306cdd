/*
 * Lets the user save and reload an access key. The Save button cleans the editor text, rejects it
 * if any character other than Latin letters and a few listed symbols is left, and otherwise
 * overwrites a file named z.z in the personal documents folder and the preference apikey. The
 * Check button reads that file back into the editor through ReadKeyAsync, and the Clear button
 * empties the field. Save and load show progress by changing button labels, and WaitAndExecute
 * runs each load step after a short delay. All labels and alert texts come from Resource.
 */
using System;
using System.Linq;
using Xaminals.Models;
using Xamarin.Forms;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Xaminals.Views
{
    public partial class KeyPage : ContentPage
    {
        /// <summary>
        /// Alert and label texts are read from Resource once, when the page is created, and reused
        /// by the handlers below.
        /// </summary>
        private string DispErrCoast1 = Resource.DispErrCoast1;
        private string DispErrKey14 = Resource.DispErrKey14;
        private string saveInfoKEy = Resource.saveInfoKEy;
        private string provKey = Resource.provKey;
        private string loadInfoKey = Resource.loadInfoKey;
        private string ErrorKEY16 = Resource.ErrorKEY16;
        private string ErrorKEY17 = Resource.ErrorKEY17;
        private string waitInfo = Resource.waitInfo;
        private string saveInfo = Resource.saveInfo;
        private string savedInfo = Resource.savedInfo;
        private string Warning1 = Resource.Warning1;
        private string Warning2 = Resource.Warning2;

        public KeyPage()
        {
            InitializeComponent();

            SvBtnApiKey.Clicked += SvBtnApiKey_Click;
            LoadBtnApiKey.Clicked += LoadBtnApiKey_Click;
            ClearBtnApiKey.Clicked += ClearBtnApiKey_Click;

            // These overwrite the default texts set in the XAML markup, so the resource values are
            // what the user sees.
            this.Title = Resource.KeyTitle;
            kinfotitle.Title = Resource.kinfotitle;
            txtBxApiKey.Placeholder = Resource.txtBxApiKey;
            SvBtnApiKey.Text = Resource.SvBtnApiKey;
            LoadBtnApiKey.Text = Resource.LoadBtnApiKey;
            infotxtKey.Text = Resource.infotxtKey;
            ClearBtnApiKey.Text = Resource.ClearBtnApiKey1;
            infotxtKey1.Text = Resource.infoTxtkey1;
        }

        /// <summary>
        /// Nothing runs when the page appears, so the saved key is shown only after the Check
        /// button is pressed.
        /// </summary>
        protected override void OnAppearing()
        {
        }

        // ****************************
        // Гарантирую выполнение логики: последовательного выполнения фоновых операций, чтобы не было ошибок
        protected async Task WaitAndExecute(int milisec, Action actionToExecute)
        {
            // The action runs only after the delay ends; an exception thrown by it reaches the
            // caller's await.
            await Task.Delay(milisec);
            actionToExecute.Invoke();
        }
        // *******

        private async void SaveKeyAsync()
        {
            try
            {
                // The button stays disabled until one of the branches below or the catch
                // re-enables it, so a second tap cannot start an overlapping save.
                SvBtnApiKey.IsEnabled = false;
                SvBtnApiKey.Text = waitInfo;

                // Two-character pairs are removed first, for example "ab \ncd" loses " \n" and
                // becomes "abcd"; any lone line feeds left are removed next.
                txtBxApiKey.Text = txtBxApiKey.Text.Replace("\n\r", "").Replace("\r\n", "").Replace("\n\n", "").Replace("\n ", "").Replace(" \n", "");
                txtBxApiKey.Text = txtBxApiKey.Text.Replace(" ", "").Replace("\u00A0", "");
                txtBxApiKey.Text = txtBxApiKey.Text.Replace("\n", "").Replace("\n", "");
                txtBxApiKey.Text = txtBxApiKey.Text.Replace(" ", "").Replace("\u00A0", "");

                // Проверка на буквы и символы в ключе
                txtBxApiKey.Text = txtBxApiKey.Text.Replace("Replacelicensekey", "").Replace(":","").Replace(",","");

                // Each allowed character is deleted, and whatever remains means the key has a
                // disallowed character: "Ab_&" leaves "&", so Length is 1 and the error alert is
                // shown, while "Ab_-x" leaves an empty string and the key is saved.
                if (txtBxApiKey.Text
                    .Replace("q", "")
                    .Replace("Q", "")
                    .Replace("w", "").Replace("W", "").Replace("E", "")
                    .Replace("e", "").Replace("r", "").Replace("R", "")
                    .Replace("T", "").Replace("t", "").Replace("Y", "")
                    .Replace("y", "").Replace("U", "").Replace("u", "")
                    .Replace("i", "").Replace("I", "").Replace("O", "")
                    .Replace("o", "").Replace("P", "").Replace("p", "")
                    .Replace("a", "").Replace("A", "").Replace("s", "")
                    .Replace("S", "").Replace("d", "").Replace("D", "")
                    .Replace("f", "").Replace("F", "").Replace("G", "")
                    .Replace("g", "").Replace("h", "").Replace("H", "")
                    .Replace("J", "").Replace("j", "").Replace("K", "")
                    .Replace("k", "").Replace("l", "").Replace("L", "")
                    .Replace("Z", "").Replace("z", "").Replace("x", "")
                    .Replace("X", "").Replace("C", "").Replace("c", "")
                    .Replace("v", "").Replace("V", "").Replace("B", "")
                    .Replace("b", "").Replace("N", "").Replace("n", "")
                    .Replace("M", "").Replace("m", "").Replace("_", "")
                    .Replace("+", "").Replace("-", "").Replace("*", "")
                    .Replace("=", "").Replace("#", "").Replace("$", "")
                    .Replace("%", "").Replace(".", "").Replace("@", "").Length >= 1)
                {
                    SvBtnApiKey.IsEnabled = true;
                    SvBtnApiKey.Text = saveInfo;
                    await DisplayAlert(DispErrCoast1, DispErrKey14, "OK");
                }
                else
                {
                    // ReadKeyAsync builds the same path, so the file name must match in both
                    // places.
                    string filename = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "z.z");
                    // CreateText replaces any earlier file, so only the latest saved key is kept.
                    using (System.IO.StreamWriter writer = System.IO.File.CreateText(filename))
                    {
                        // WriteLineAsync adds a line ending after the key, so the file holds the
                        // key as a single line.
                        await writer.WriteLineAsync(txtBxApiKey.Text.Replace(" ", "").Replace("\u00A0", "").Replace("\n", ""));
                    }
                    // CoastPage reads the key from the preference apikey.
                    Preferences.Set("apikey", txtBxApiKey.Text);

                    SvBtnApiKey.Text = saveInfoKEy.Replace(" ", "").Replace("\u00A0", "").Replace("\n", "");
                    // The key is still saved when it is shorter than 38 characters; the user only
                    // gets a warning.
                    if (txtBxApiKey.Text.Length < 38)
                    {
                        await DisplayAlert(Warning1, Warning2, "OK");
                    }

                    SvBtnApiKey.Text = savedInfo;
                    SvBtnApiKey.IsEnabled = true;
                }
            }
            catch
            {
                // On any failure the button is enabled again with its normal label, so the user
                // can retry.
                SvBtnApiKey.IsEnabled = true;
                SvBtnApiKey.Text = saveInfo;
            }
        }

        /// <summary>
        /// очистка ключа
        /// </summary>
        public void ClearBtnApiKey_Click(object sender, EventArgs e)
        {
            txtBxApiKey.Text = "";
        }

        public void SvBtnApiKey_Click(object sender, EventArgs e)
        {
            try
            {
                LoadBtnApiKey.Text = provKey;
                // SaveKeyAsync is not awaited; its own catch handles its failures and restores
                // the Save button.
                SaveKeyAsync();
            }
            catch//при ошибке выполнить код ниже
            {
                SvBtnApiKey.Text = DispErrCoast1;
            }
        }

        // ***************
        public async void LoadBtnApiKey_Click(object sender, EventArgs e)
        {
            try
            {
                // The file is read into the editor first, so the length check below sees the
                // loaded key.
                await ReadKeyAsync();
                await WaitAndExecute(100, () =>
                {
                    // The Save button label is then changed to the saved-key text.
                    SvBtnApiKey.Text = saveInfoKEy.Replace(" ", "").Replace("\u00A0", "").Replace("\n", "");

                    // The Check button shows the loaded-key text only when the field holds at
                    // least 16 characters.
                    if (txtBxApiKey.Text.Length >= 16)
                    {
                        LoadBtnApiKey.Text = loadInfoKey;
                    }

                    return;
                });//end Wait
                await Task.Delay(2000);//пауза чтобы текст не заменялся сразу
            }
            catch
            {
                await DisplayAlert(DispErrCoast1, ErrorKEY16, ErrorKEY17);
            }

        }

        public async Task<string> ReadKeyAsync()
        {
            try
            {
                await WaitAndExecute(100, () =>
                {
                    string filename = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "z.z");
                    if (filename != null)
                        if (File.Exists(filename))
                        {
                            string line;
                            using (System.IO.StreamReader reader = new System.IO.StreamReader(filename, true))
                            {
                                // Every line is written to the editor in turn, so the last line of
                                // the file ends up in the field.
                                while ((line = reader.ReadLine()) != null)
                                {
                                    txtBxApiKey.Text = line;
                                }
                            }
                        }
                    return;
                });//end Wait
                
                // The returned value is whatever the editor holds after the read; if the file does
                // not exist it is the text already in the field.
                return txtBxApiKey.Text;
            }
            catch
            {
                // On failure an alert is shown without waiting for it, and an empty string is
                // returned.
                DisplayAlert(DispErrCoast1, ErrorKEY16, ErrorKEY17);
                return "";
            }
        }
        // ***************

        async void OnCollectionViewSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The first selected item is cast to Animal, and its Name is passed as the name query
            // value of the monkeydetails route.
            var name = (e.CurrentSelection.FirstOrDefault() as Animal).Name;

            await Shell.Current.GoToAsync($"monkeydetails?name={name}");
        }
    }
}
