/*
 * Collects timestamped log entries in a collection taken from the window's resources, which
 * AddLogMessage fills and the clear button empties. The close button always hides the window, and
 * closing it does too while HideOnClose is set, so entries survive.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;

namespace DentalShareUpload;

public class LogItem(string message, string details)
{
    /// <summary>
    /// Set once when the item is constructed, so it records when the message was added.
    /// </summary>
    public DateTime TimeStamp { get; private set; } = DateTime.Now;
    public string Message { get; private set; } = message;
    public string Details { get; private set; } = details;
}

public class LogItemCollection : ObservableCollection<LogItem>
{
    public LogItemCollection() : base() { }
}

/// <summary>
/// Interaction logic for LogWindow.xaml
/// </summary>
public partial class LogWindow : Window
{
    public bool HideOnClose = false;

    private LogItemCollection mLogItems;

    public LogWindow()
    {
        InitializeComponent();

        // The resource keyed LogMessages must be a LogItemCollection, or the constructor throws.
        mLogItems = (LogItemCollection)FindResource("LogMessages");
    }

    public void AddLogMessage(string message, string details)
    {
        mLogItems.Add(new LogItem(message, details));
    }

    private void buttonCloseLog_Click(object sender, RoutedEventArgs e)
    {
        Hide();
    }

    private void buttonClearLog_Click(object sender, RoutedEventArgs e)
    {
        mLogItems.Clear();
    }

    private void Window_Closing(object sender, CancelEventArgs e)
    {
        if (HideOnClose)
        {
            // probably not a great way to hide the window, but it works
            Hide();
            // Cancelling keeps the window alive so Show can reopen it with its entries intact.
            e.Cancel = true;
        }
    }
}
