/*
 * Shows a dialog whose title and the text element named Content are set from the constructor
 * arguments.
 */
using System.Windows;

namespace DentalShareUpload;

public partial class AboutBox : Window
{
    public AboutBox(string content, string title)
    {
        InitializeComponent();

        Title = title;
        Content.Text = content;
    }
}
