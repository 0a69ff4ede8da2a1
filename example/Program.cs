using System;
using System.Windows;
using System.Windows.Controls;

namespace DentalShareUpload.Example;

/// <summary>
/// Does the part of the main program: adds log messages, shows the log window and opens the About box.
/// </summary>
public static class Program
{
    private static int mMessageCount = 0;

    [STAThread]
    public static void Main()
    {
        var application = new Application { ShutdownMode = ShutdownMode.OnMainWindowClose };
        var mainWindow = new Window { Title = "Example", SizeToContent = SizeToContent.WidthAndHeight };
        // Created once after the main window; closing it only hides it, so its messages stay.
        var logWindow = new LogWindow { HideOnClose = true };

        var buttonAddLog = new Button { Content = "Add log message", Margin = new Thickness(8) };
        buttonAddLog.Click += (sender, e) =>
        {
            mMessageCount++;
            logWindow.AddLogMessage($"Message {mMessageCount}", $"Details of message {mMessageCount}");
        };
        var buttonShowLog = new Button { Content = "Show log", Margin = new Thickness(8) };
        buttonShowLog.Click += (sender, e) => logWindow.Show();
        var buttonAbout = new Button { Content = "About", Margin = new Thickness(8) };
        buttonAbout.Click += (sender, e) =>
        {
            var aboutBox = new AboutBox("An example that drives the About box and the log window.", "About the example");
            aboutBox.Owner = mainWindow;
            aboutBox.ShowDialog();
        };

        var panel = new StackPanel { Orientation = Orientation.Horizontal };
        panel.Children.Add(buttonAddLog);
        panel.Children.Add(buttonShowLog);
        panel.Children.Add(buttonAbout);
        mainWindow.Content = panel;

        application.Run(mainWindow);
    }
}
