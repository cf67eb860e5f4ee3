// Stand-in for the phone: its start, touch screen and display, in a console.
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DemoAdMob
{
    public static class Phone
    {
        public static List<View> Start(string platform)
        {
            Device.RuntimePlatform = platform;
            return ((StackLayout)new App().MainPage.Content).Children;
        }

        public static void Touch(List<View> views, string line)
        {
            string[] parts = line.Split(' ');
            View view = views[int.Parse(parts[0])];
            (view as Button)?.SendClicked();
            foreach (char key in line.Substring(parts[0].Length).Trim())
            {
                if (view.IsEnabled)
                {
                    ((Entry)view).Text += key;
                }
            }
        }

        public static void Main(string[] args)
        {
            List<View> views = Start(args.Length > 0 ? args[0] : "Android");
            for (string line = ""; line != null; line = Console.ReadLine())
            {
                if (line != "")
                {
                    Touch(views, line);
                }
                for (int i = 0; i < views.Count; i++)
                {
                    View v = views[i];
                    if (v.IsVisible)
                    {
                        Console.WriteLine(i + " " + (v is Entry e ? e.Placeholder + ": " + e.Text : v is Button b ? b.Text : v is Label l ? l.Text : ((AdMobView)v).AdUnitId));
                    }
                }
            }
        }
    }
}
