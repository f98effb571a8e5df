using System.Collections.Generic;
using System.Windows;

namespace ItemCount
{
    public partial class App : Application
    {
        void Application_Startup(object sender, StartupEventArgs e)
        {
            MainPage page = new MainPage();

            // A List, so that a selected row can be removed with the Delete key.
            page.RadGridView1.ItemsSource = new List<object> { new { Name = "One" }, new { Name = "Two" }, new { Name = "Three" } };

            new Window { Content = page }.Show();
        }
    }
}
