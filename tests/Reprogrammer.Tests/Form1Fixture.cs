using System;
using System.IO;
using System.Reflection;
using WindowsFormsApplication1;

namespace Reprogrammer.Tests
{
    /// <summary>
    /// Makes Form1 as the program does, from the folder that holds its data files, and reaches
    /// its private members by name.
    /// </summary>
    static class Form1Fixture
    {
        public static Form1 Create()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            return new Form1(new[] { "COM9" });
        }

        public static object Call(Form1 form, string method, params object[] args)
        {
            return typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        public static T Get<T>(Form1 form, string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static void Set(Form1 form, string field, object value)
        {
            typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(form, value);
        }
    }
}
