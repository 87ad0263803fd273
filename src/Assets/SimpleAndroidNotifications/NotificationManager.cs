#if UNITY_ANDROID
using System;
using UnityEngine;

namespace Assets.SimpleAndroidNotifications
{
    /// <summary>
    /// Schedules and cancels the game's notifications through the device's notification class.
    /// </summary>
    public static class NotificationManager
    {
        private const string DeviceClass = "assets.simpleandroidnotifications.NotificationManager";
        private static int lastId;

        /// <summary>
        /// Shows message under title after delay, with the app's own icon as the large icon.
        /// </summary>
        public static void SendWithAppIcon(TimeSpan delay, string title, string message, Color smallIconColor, NotificationIcon smallIcon = NotificationIcon.Bell)
        {
            var notification = new NotificationParams
            {
                Id = ++lastId,
                Delay = delay,
                Title = title,
                Message = message,
                Ticker = message,
                SmallIcon = smallIcon,
                SmallIconColor = smallIconColor,
                LargeIcon = "app_icon"
            };
            var color = notification.SmallIconColor;
            new AndroidJavaClass(DeviceClass).CallStatic("SetNotification", notification.Id, (long)notification.Delay.TotalMilliseconds,
                notification.Title, notification.Message, notification.Ticker, notification.Sound ? 1 : 0, notification.Vibrate ? 1 : 0,
                notification.Light ? 1 : 0, notification.LargeIcon, notification.SmallIcon.ToString().ToLowerInvariant(),
                (int)(color.r * 255) * 65536 + (int)(color.g * 255) * 256 + (int)(color.b * 255));
        }

        public static void CancelAll()
        {
            new AndroidJavaClass(DeviceClass).CallStatic("CancelAll");
        }
    }
}
#endif
