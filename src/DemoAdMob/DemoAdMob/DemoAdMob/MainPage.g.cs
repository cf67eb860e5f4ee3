using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoAdMob
{
    public partial class MainPage
    {
        private Entry txtPeso;
        private Entry txtAltura;
        private Button btnCalcular;
        private Button btnLimpar;
        private Label lblResultado;
        private Label lblMensagem;
        private AdMobView adMobView;

        private void InitializeComponent()
        {
            Extensions.LoadFromXaml(this, typeof(MainPage));
        }
    }
}
