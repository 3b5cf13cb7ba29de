// Stand-in for the VR platform's block editor runtime: the value helpers that the generated scene
// logics call, and the logger that keeps the id of the block being run.
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using UnityEngine;

namespace Varwin
{
    public static class VCompare
    {
        public static bool NotEmpty(object value) => value is bool flag ? flag : value is string text ? text.Length > 0 : value != null;

        public static new bool Equals(object left, object right) =>
            IsNumber(left) && IsNumber(right) ? Convert.ToDouble(left) == Convert.ToDouble(right) : object.Equals(left, right);

        public static bool NotEquals(object left, object right) => !Equals(left, right);

        public static bool LessOrEquals(object left, object right) => Convert.ToDouble(left) <= Convert.ToDouble(right);

        private static bool IsNumber(object value) => value is sbyte or byte or short or ushort or int or uint or long or ulong or float or double or decimal;
    }

    public static class VMath
    {
        public static dynamic Sum(dynamic left, dynamic right) => left + right;

        public static dynamic Subtraction(dynamic left, dynamic right) => left - right;
    }

    public static class VString
    {
        public static string ConvertToString(object value) => Convert.ToString(value, CultureInfo.InvariantCulture);

        public static string Concat(params object[] values) => string.Concat(values.Select(ConvertToString));
    }

    public static class DynamicCast
    {
        public static float ConvertToFloat(object value) => Convert.ToSingle(value, CultureInfo.InvariantCulture);

        public static Vector3 ConvertToVector3(object x, object y, object z) => new Vector3(ConvertToFloat(x), ConvertToFloat(y), ConvertToFloat(z));
    }

    public static class VList
    {
        private static readonly Random random = new Random();

        public static int GetItemIndexOf(IList list, object item) => list.IndexOf(item);

        /// <summary>
        /// Position counts from 1, as the block editor does; with remove set the item is taken off the list.
        /// </summary>
        public static object GetItem(IList list, int position, bool remove)
        {
            var item = list[position - 1];
            if (remove)
                list.RemoveAt(position - 1);
            return item;
        }

        public static object GetRandomItem(IList list, bool remove) => GetItem(list, random.Next(list.Count) + 1, remove);
    }

    public interface IBlocklyLogger
    {
        void Log(string blockId);
    }

    public static class BlocklyLogger
    {
        public static IBlocklyLogger EnterScope(string scopeId) => new Scope(scopeId);

        public static void ExitScope(IBlocklyLogger logger)
        {
        }

        private class Scope : IBlocklyLogger
        {
            public readonly string ScopeId;
            public string BlockId;

            public Scope(string scopeId) => ScopeId = scopeId;

            public void Log(string blockId) => BlockId = blockId;
        }
    }
}
