/*
 * Six icon choices, with Bell as zero and Star as five.
 */
using UnityEngine;
namespace Assets.SimpleAndroidNotifications
{
    public enum NotificationIcon
    {
        Bell,
        Clock,
        Event,
        Heart,
        Message,
        Star
    }
}
