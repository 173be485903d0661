// Stand-in for Hardcodet.NotifyIcon.Wpf (Hardcodet.Wpf.TaskbarNotification), which NuGet does not serve.
// Its successor H.NotifyIcon.Wpf already gives the tray icon (and maps XAML's http://www.hardcodet.net/taskbar
// to its TaskbarIcon); this file adds only the C# names the app calls, handing the balloon on to ShowNotification.
using System;
using H.NotifyIcon;
using H.NotifyIcon.Core;

namespace Hardcodet.Wpf.TaskbarNotification
{
    public enum BalloonIcon
    {
        None,
        Info,
        Warning,
        Error
    }

    public static class TaskbarIconExtensions
    {
        public static void ShowBalloonTip(this TaskbarIcon taskbarIcon, string title, string message, BalloonIcon symbol)
        {
            taskbarIcon.ShowNotification(title, message, (NotificationIcon)Enum.Parse(typeof(NotificationIcon), symbol.ToString()));
        }
    }
}
