using System.Reflection;
using BKeyGenerator.Properties;
using NUnit.Framework;

namespace BKeyGenerator.Tests
{
    /// <summary>
    /// Reaches the forms' private controls and handlers, as their events do, and starts every
    /// test from the default settings.
    /// </summary>
    public abstract class FormTest
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        [SetUp]
        public void ResetSettings()
        {
            Settings.Default.Reset();
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Private).GetValue(owner);
        }

        protected static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, Private).Invoke(owner, args);
        }
    }
}
