/*
 * xUnit tests that run MainPage through Phone. Each test starts the app and replays touches. A
 * touch is a child index of the page's StackLayout, optionally followed by characters to type. The
 * tests then check the children by index: 0 and 1 are entries, 4 and 5 labels and 6 the ad view.
 */
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;
using Xunit;

namespace DemoAdMob.Tests
{
    public class MainPageTests
    {
        [Theory]
        [InlineData("40", "Seu IMC é : 13.0", "Abaixo do Peso")]
        [InlineData("70", "Seu IMC é 22.8", "Peso ideal")]
        [InlineData("80", "Seu IMC é 26.1", "Levemente acima do peso")]
        [InlineData("100", "Seu IMC é 32.6", "Obesidade grau 1")]
        [InlineData("110", "Seu IMC é 35.9", "Obesidade grau 2(Severa)")]
        [InlineData("130", "Seu IMC é 42.4", "Obesidade grau 3(Morbida)")]
        public void Calcular(string peso, string resultado, string mensagem)
        {
            // Fixes the culture so the formatted results use a period as the decimal separator,
            // whatever the machine's settings.
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            // Types the weight into entry 0 and 175 into entry 1, then touches view 2. The
            // expected values equal weight / 1.75² cut to one decimal, e.g. 70 / 3.0625 = 22.857
            // gives 22.8.
            List<View> views = Start("0 " + peso, "1 175", "2");
            Assert.Equal(resultado, ((Label)views[4]).Text);
            Assert.Equal(mensagem, ((Label)views[5]).Text);
            Assert.True(views[4].IsVisible && views[5].IsVisible);
        }

        [Fact]
        public void Typing()
        {
            // Touch drops keys once an entry is disabled, so the trailing 9 and 0 are expected to
            // be lost.
            List<View> views = Start("1 1759", "0 7050");
            Assert.Equal("705 1,75", ((Entry)views[0]).Text + " " + ((Entry)views[1]).Text);
            Assert.False(views[0].IsEnabled || views[1].IsEnabled);
        }

        [Fact]
        public void Limpar()
        {
            // Touching view 2 again after clearing with view 3 must leave the result labels
            // hidden.
            List<View> views = Start("0 130", "1 175", "2", "3", "2");
            Assert.Equal("", ((Entry)views[0]).Text + ((Entry)views[1]).Text);
            Assert.True(views[0].IsEnabled && views[1].IsEnabled);
            Assert.False(views[4].IsVisible || views[5].IsVisible);
        }

        [Theory]
        [InlineData("Android", "ca-app-pub-0000000000000000/0000000000")]
        [InlineData("iOS", "SEU ID iOS")]
        public void Banner(string platform, string adUnitId)
        {
            // Phone.Start sets the platform before the page is built, so view 6 carries that
            // platform's ad unit id.
            Assert.Equal(adUnitId, ((AdMobView)Phone.Start(platform)[6]).AdUnitId);
        }

        private static List<View> Start(params string[] touches)
        {
            List<View> views = Phone.Start("Android");
            foreach (string touch in touches)
            {
                Phone.Touch(views, touch);
            }
            return views;
        }
    }
}
