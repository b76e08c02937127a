// Stand-in for StructureMap 2.x's static ObjectFactory and PluginFamilyAttribute, which the
// only StructureMap served (4.x) no longer has; it hands on to a StructureMap 4.7.1 Container.
using System;

namespace StructureMap
{
    /// <summary>Names the instance that GetInstance returns for the type when no name is asked.</summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class)]
    public class PluginFamilyAttribute : Attribute
    {
        public PluginFamilyAttribute(string defaultKey)
        {
            DefaultKey = defaultKey;
        }

        public string DefaultKey { get; }
    }

    public static class ObjectFactory
    {
        private static IContainer _container = new Container();

        public static void Initialize(Action<ConfigurationExpression> action)
        {
            _container = new Container(action);
        }

        public static T GetInstance<T>()
        {
            var family = (PluginFamilyAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(PluginFamilyAttribute));
            return family == null ? _container.GetInstance<T>() : _container.GetInstance<T>(family.DefaultKey);
        }
    }
}
