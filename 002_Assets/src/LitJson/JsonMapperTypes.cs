/*
 * Shared LitJson types: PropertyMetadata holds a reflected member, its type and whether it is a
 * field. The delegates define exporters that write to a JsonWriter, importers that convert values,
 * and IJsonWrapper factories.
 */
using System;

namespace LitJson
{
    internal struct PropertyMetadata
    {
        public System.Reflection.MemberInfo Info;
        public bool IsField;
        public Type Type;
    }

    internal delegate void ExporterFunc(Object obj, JsonWriter writer);
    public delegate void ExporterFunc<T>(T obj, JsonWriter writer);
    internal delegate object ImporterFunc(object input);
    public delegate TValue ImporterFunc<TJson, TValue>(TJson input);

    public delegate IJsonWrapper WrapperFactory();
}
