// Stand-in for Android (Mono.Android, AppCompat, Xamarin.Essentials' Android part) and the phone
// (Device.Main): only what the app calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.Runtime
{
    public class GeneratedEnumAttribute : Attribute { }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation { Portrait = 1 }

    public enum Permission { Granted }
}

namespace Android.OS
{
    public class Bundle { }
}

namespace Android.Views
{
    public class View
    {
        public int Id { get; set; }
    }
}

namespace Android.Widget
{
    public class TextView : View
    {
        public string Text { get; set; }
    }
}

namespace Android.Content
{
    public class Context { }

    public class Intent
    {
        public const string ActionSend = "android.intent.action.SEND";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string ExtraText = "android.intent.extra.TEXT";
        internal readonly Type Component;
        readonly Dictionary<string, string> extras = new();

        public Intent(Context packageContext, Type type) => Component = type;

        public Intent PutExtra(string name, string value)
        {
            extras[name] = value;
            return this;
        }

        public string GetStringExtra(string name) => extras.GetValueOrDefault(name);
    }
}

namespace Android.App
{
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    public class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { }
        public string[] Categories { get; set; }
        public string DataMimeType { get; set; }
    }

    public class Activity : Context
    {
        // The screen shown and its views by id name.
        internal static Activity Current;
        internal readonly Dictionary<string, View> Views = new();

        public Intent Intent { get; set; }

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }

        public void StartActivity(Intent intent)
        {
            // Android creates and starts the new activity later, through the system. This stub
            // instead builds it here and runs its OnCreate at once, with a null bundle, before
            // StartActivity returns.
            Current = (Activity)Activator.CreateInstance(intent.Component);
            Current.Intent = intent;
            Current.OnCreate(null);
        }

        // Inflates Resources/layout/NAME.xml; NAME and the ids come from the app's Resource class.
        public void SetContentView(int layoutResID)
        {
            var resource = Type.GetType(GetType().Namespace + ".Resource");
            var layout = resource.GetNestedType("Layout").GetFields().First(f => (int)f.GetValue(null) == layoutResID).Name;
            XNamespace android = "http://schemas.android.com/apk/res/android";
            // Only TextView elements of the layout become views here, while Android inflates every
            // view in it.
            foreach (var view in XDocument.Load(AppContext.BaseDirectory + "Resources/layout/" + layout + ".xml").Descendants("TextView"))
            {
                var name = ((string)view.Attribute(android + "id")).Substring("@+id/".Length);
                Views[name] = new TextView { Id = (int)resource.GetNestedType("Id").GetField(name).GetValue(null) };
            }
        }

        public T FindViewById<T>(int id) where T : View => Views.Values.OfType<T>().FirstOrDefault(v => v.Id == id);
    }

    static class Device
    {
        static void Main(string[] args)
        {
            new Activity().StartActivity(new Intent(null, typeof(GALRIVAN.MainActivity)).PutExtra(Intent.ExtraText, args[0]));
            foreach (var (name, view) in Activity.Current.Views)
            {
                Console.WriteLine($"{name}: {((TextView)view).Text}");
            }
        }
    }
}

namespace Android.Support.V7.App
{
    public class AppCompatActivity : Android.App.Activity { }
}

namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static void Init(Android.App.Activity activity, Bundle bundle) { }

        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }
    }
}
