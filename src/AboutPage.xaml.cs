/*
 * Sets up the information page. After the XAML loads, the page becomes its own binding context so
 * the shop link span and the button can reach the launch command. Each named element's built-in
 * text is then overwritten with a localized resource string.
 */
using System;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Xaminals.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AboutPage : ContentPage
    {
        /// <summary>
        /// Both the tapped span and the button pass their URL as the command parameter, and
        /// Launcher opens it outside the app. The getter builds a new Command on each read.
        /// </summary>
        public ICommand TapCommand => new Command<string>(async (url) => await Launcher.OpenAsync(url));

        public AboutPage()
        {
            InitializeComponent();
            this.BindingContext = this;
            VersionSpan.Text = Resource.VersionSpan;
            // instrTitle is the x:Name of the page root itself, so this line sets the page's own
            // title.
            instrTitle.Title = Resource.instrTitle;
            btnTxtInstr.Text = Resource.btnTxtInstr;
            infoInstructTxt.Text = Resource.infoInstructTxt;
            infoInstructTxtone.Text = Resource.infoInstructTxtone;
            infoInstructTxtrwo.Text = Resource.infoInstructTxtrwo;
            infoInstructTxtree.Text = Resource.infoInstructTxtree;
            infoInstructTxtfour.Text = Resource.infoInstructTxtfour;
            infoInstructTxtfive.Text = Resource.infoInstructTxtfive;
            infoInstructTxtsix.Text = Resource.infoInstructTxtsix;
            infoInstructTxtseven.Text = Resource.infoInstructTxtseven;
            infoInstructTxteight.Text = Resource.infoInstructTxteight;
            infoInstructTxtnine.Text = Resource.infoInstructTxtnine;
            infoInstructTxtten.Text = Resource.infoInstructTxtten;
            infoInstructTxteleven.Text = Resource.infoInstructTxteleven;
            oursiteAb.Text = Resource.oursiteAb;

        }


    }
}
