/*
 * Resolves each serialized type name in the executing assembly first. If that fails, it falls back
 * to Type.GetType with the recorded assembly name, which returns null when that fails too.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace EasyMit
{
    /// <summary>
    /// 旧バージョンのアセンブリで保存されたデータを、このアセンブリの同名の型で読み込む
    /// </summary>
    public sealed class Version1ToVersion2DeserializationBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Assembly.GetExecutingAssembly().GetType(typeName);
            return type ?? Type.GetType(typeName + ", " + assemblyName);
        }
    }
}
