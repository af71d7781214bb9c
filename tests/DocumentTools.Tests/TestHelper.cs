using System.Reflection;

namespace DocumentTools.Tests
{
    internal static class TestHelper
    {
        /// <summary>读取窗体的私有控件字段</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }
    }
}
