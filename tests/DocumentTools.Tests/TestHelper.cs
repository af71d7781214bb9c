/*
 * Reflection shortcuts that let tests read private fields and call private methods by name,
 * looking up instance or static members of any visibility on the object's runtime type.
 */
using System.Reflection;
using Xunit;

// 程序只有一个主窗体 (BodyForm.MainForm 为静态), 测试依次运行
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DocumentTools.Tests
{
    internal static class TestHelper
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>读取窗体的私有控件字段</summary>
        public static T Field<T>(object owner, string name)
        {
            // GetField returns null for an unknown name, so a misspelt name fails here with
            // NullReferenceException.
            return (T)owner.GetType().GetField(name, All).GetValue(owner);
        }

        /// <summary>调用窗体的私有事件处理方法</summary>
        public static object Invoke(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, All).Invoke(owner, args);
        }
    }
}
