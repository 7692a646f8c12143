// Stand-in for the Unity engine on an Android phone: its activity prints each call that it is sent.
using System;
using SkiaSharp;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        Android
    }

    public static class Application
    {
        public static RuntimePlatform platform = RuntimePlatform.Android;
        public static string persistentDataPath = ".";
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class AndroidJavaObject
    {
        public void Call(string methodName, params object[] args)
        {
            Console.WriteLine(methodName + "(" + string.Join(", ", args) + ")");
        }
    }

    public class AndroidJavaClass
    {
        public AndroidJavaClass(string className)
        {
        }

        public T GetStatic<T>(string fieldName)
        {
            // Any field name gives a new object that only prints its calls, while Unity reads the
            // named static Java field.
            return (T)(object)new AndroidJavaObject();
        }
    }

    public class Texture2D
    {
        SKBitmap _bitmap;

        public Texture2D(int width, int height)
        {
            _bitmap = new SKBitmap(width, height);
        }

        public byte[] EncodeToPNG()
        {
            return _bitmap.Encode(SKEncodedImageFormat.Png, 100).ToArray();
        }
    }
}
