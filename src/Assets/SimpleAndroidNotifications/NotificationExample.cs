#if UNITY_ANDROID
using UnityEngine;

namespace Assets.SimpleAndroidNotifications
{
    public class NotificationExample : MonoBehaviour
    {
      public int reste;
      public int point;

	private bool isok = false;
        private string intro = string.Empty;
        private string outro = string.Empty;

        // Use this for initialization
        private void Start()
        {
          	intro = "Il ne vous reste plus que ";
       		outro  = " points avant d'aller plus loin";
          	System.DateTime now = System.DateTime.Now;
          	reste = -(int.Parse(now.ToString("hh")) - 12)*3600 + 3600 - now.Minute*60 - now.Second;
         
          	point = PlayerPrefs.GetInt("award");
          	if(point < 30)
            	{
            		isok = true;
              		point = point - 30;
              		point = -point;
              	}
          	if(!isok)
              	{  
            		if(point < 60)
            		{
            			isok = true;
              			point = point - 60;
              			point = -point;
              		} 
             	}
              if(!isok)
              	{  
            		if(point < 90)
            		{
            			isok = true;
              			point = point - 90;
              			point = -point;
              		} 
             	}
        	NotificationManager.CancelAll();

			if(point < 90)
			{
        		NotificationManager.SendWithAppIcon(System.TimeSpan.FromSeconds(3600),"TURBO :", intro + point
                            + outro + " !", Color.blue, NotificationIcon.Clock);				
        	}

			if( reste -900 > 0)
			{
        		NotificationManager.SendWithAppIcon(System.TimeSpan.FromSeconds(reste -900),"TURBO :", "Dans 15 minutes c'est fini.", Color.blue, NotificationIcon.Clock);				
        	}
      
        	if( reste -3600 > 0)
			{
        		NotificationManager.SendWithAppIcon(System.TimeSpan.FromSeconds(reste -3600),"TURBO :", "Dans 1 heure c'est la fin.", Color.blue, NotificationIcon.Clock);				
        	}
      
        	if( reste -7200 > 0)
			{
        		NotificationManager.SendWithAppIcon(System.TimeSpan.FromSeconds(reste -7200),"TURBO :", "Dans 1 heure c'est le début.", Color.blue, NotificationIcon.Clock);				
        	}
        }
    }
}
#endif
