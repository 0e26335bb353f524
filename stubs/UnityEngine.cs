// Stand-in for the Unity engine and the Google Play Games plug-in: only what the scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public List<object> components = new List<object>();

        public T GetComponent<T>()
        {
            return (T)components.Find(c => c is T);
        }

        public void SendMessage(string methodName)
        {
            // Invokes the method only on this object and throws when it is absent; Unity sends to
            // every script on the GameObject and only logs an error.
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }
    }

    public class Renderer
    {
        public Material material = new Material();
    }

    public class Material
    {
        public Vector2 mainTextureOffset;
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public static class Application
    {
        public static string persistentDataPath = AppContext.BaseDirectory;
    }

    public static class Social
    {
        public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            Console.WriteLine("Reported " + achievementID + " at " + progress + "%");
            callback(true);
        }
    }
}

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static PlayGamesPlatform Instance = new PlayGamesPlatform();
        public bool signedIn;

        public bool IsAuthenticated()
        {
            return signedIn;
        }
    }
}
