// Stand-in for the CAD system that serves these COM objects. The host program is not rebuilt here:
// these plain classes play its part, and Host.Serve hands each one to callers as the project's own
// Acad...Class, so that every call crosses a real COM vtable into it.
namespace ValteNor.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    public static class Host
    {
        public static T Serve<T>(object obj) => (T)Marshal.GetTypedObjectForIUnknown(Marshal.GetIUnknownForObject(obj), typeof(T));
    }

    public class SummaryInfo : IAcadSummaryInfo
    {
        readonly List<string[]> entries = new List<string[]>();

        int At(string key)
        {
            int i = entries.FindIndex(e => e[0] == key);
            if (i < 0) throw new ArgumentException("No custom entry with key " + key);
            return i;
        }

        public int NumCustomInfo() => entries.Count;
        public void GetCustomByIndex(int Index, out string pKey, out string pValue) { pKey = entries[Index][0]; pValue = entries[Index][1]; }
        public void GetCustomByKey(string key, out string pValue) => pValue = entries[At(key)][1];
        public void SetCustomByIndex(int Index, string key, string Value) => entries[Index] = new[] { key, Value };
        public void SetCustomByKey(string key, string Value) => entries[At(key)][1] = Value;
        public void AddCustomInfo(string key, string Value) => entries.Add(new[] { key, Value });
        public void RemoveCustomByIndex(int Index) => entries.RemoveAt(Index);
        public void RemoveCustomByKey(string key) => entries.RemoveAt(At(key));
    }
}
