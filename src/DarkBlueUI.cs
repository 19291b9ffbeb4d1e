/*
 * Opens the main window with calendar dates two to four days ahead blacked out.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace DarkBlue
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Must run first so the calendar field exists.
            InitializeComponent();
            DateTime now = DateTime.Now;
            CalendarDateRange blackout = new CalendarDateRange(now.Add(new TimeSpan(2, 0, 0, 0)), now.Add(new TimeSpan(4, 0, 0, 0)));
            calendar.BlackoutDates.Add(blackout);
        }
    }
}
