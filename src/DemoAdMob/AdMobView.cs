/*
 * Declares a Xamarin.Forms view whose one piece of state is an ad unit identifier, kept in a
 * bindable property.
 */
namespace DemoAdMob
{
    public class AdMobView : Xamarin.Forms.View
    {
        /// <summary>
        /// Registered with an empty-string default, so an unset view reports "" rather than null.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty AdUnitIdProperty =
            Xamarin.Forms.BindableProperty.Create(
                propertyName: "AdUnitId",
                returnType: typeof(string),
                declaringType: typeof(AdMobView),
                defaultValue: string.Empty);

        public string AdUnitId
        {
            get { return (string)GetValue(AdUnitIdProperty); }
            set { SetValue(AdUnitIdProperty, value); }
        }
    }
}
