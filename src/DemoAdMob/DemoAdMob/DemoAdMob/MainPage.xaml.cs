/*
 * Page code that computes body mass index from a typed weight and height, shows a truncated value
 * with a weight category, and sets a per-platform ad unit. Entry handlers shape the input as it is
 * typed, the calculate button parses and classifies it, and the clear button re-enables and
 * empties the entries and hides the results.
 */
using System;
using Xamarin.Forms;

namespace DemoAdMob
{
    public partial class MainPage : ContentPage
    {
        public MainPage()
        {
            InitializeComponent();
            lblMensagem.FontSize = 25;
            lblResultado.FontSize = 25;
            BindingContext = this;



            // On any other platform the ad view keeps its empty default.
            if (Device.RuntimePlatform == "Android")
            {
                adMobView.AdUnitId = "ca-app-pub-0000000000000000/0000000000";
            }
            else if (Device.RuntimePlatform == "iOS")
            {
                adMobView.AdUnitId = "SEU ID iOS";
            }
        }

        private void BtnCalcular_Clicked(object sender, EventArgs e)
        {
            // A failed parse lands in the empty catch, so both labels keep their previous text and
            // visibility.
            try
            {
                double result = 0;
                double peso = Convert.ToDouble(txtPeso.Text);
                // Height is parsed with Brazilian culture so the comma the height handler inserts
                // is the decimal separator ("1,75" becomes 1.75); weight uses the device culture.
                double altura = Convert.ToDouble(txtAltura.Text, new System.Globalization.CultureInfo("pt-BR"));
                altura = altura * altura;

                result = peso / altura;
                string s = result.ToString();

                string str = null;
                // Keeps at most four characters, truncating rather than rounding: 70 and "1,75"
                // give 22.857..., shown as "22.8".
                for (int i = 0; i <= 3 && i < s.Length; i++)
                {
                    str += s[i].ToString();
                }

                // The bands are half-open and contiguous, so any finite result selects exactly one
                // message.
                if (result < 18.5)
                {
                    lblResultado.Text = ("Seu IMC é : " + str);
                    lblMensagem.Text = "Abaixo do Peso";
                }
                if (result >= 18.5 && result < 25)
                {
                    lblResultado.Text = ("Seu IMC é " + str);
                    lblMensagem.Text = "Peso ideal";
                }
                if (result >= 25 && result < 30)
                {
                    lblResultado.Text = ("Seu IMC é " + str);
                    lblMensagem.Text = "Levemente acima do peso";
                }
                if (result >= 30 && result < 35)
                {
                    lblResultado.Text = ("Seu IMC é " + str);
                    lblMensagem.Text = "Obesidade grau 1";
                }
                if (result >= 35 && result < 40)
                {
                    lblResultado.Text = ("Seu IMC é " + str);
                    lblMensagem.Text = "Obesidade grau 2(Severa)";
                }
                if (result >= 40)
                {
                    lblResultado.Text = ("Seu IMC é " + str);
                    lblMensagem.Text = "Obesidade grau 3(Morbida)";
                }
                lblResultado.IsVisible = true;
                lblMensagem.IsVisible = true;
            }

            catch { }
        }


        private void TxtAltura_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Four characters, such as "1,75", lock the entry until the clear button re-enables
            // it.
            if (txtAltura.Text.Length == 4)
            {
                txtAltura.IsEnabled = false;
            }
            // Appending the comma re-raises this handler with length two, which matches neither
            // branch.
            if (txtAltura.Text.Length == 1)
            {
                txtAltura.Text += ",";
            }
        }

        private void TxtPeso_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txtPeso.Text.Length == 3)
            {
                txtPeso.IsEnabled = false;
            }
        }

        private void BtnLimpar_Clicked(object sender, EventArgs e)
        {
            txtPeso.IsEnabled = true;
            txtAltura.IsEnabled = true;
            // Clearing re-raises the height handler with length zero, which matches neither
            // branch.
            txtAltura.Text = "";
            txtPeso.Text = "";
                lblMensagem.IsVisible = false;
                lblResultado.IsVisible = false;
        }

    }
}
