/*
 * Extension methods that reach non-public instance members by name through reflection. They can
 * call a method, set or read a field or property, and raise an event by invoking its handlers
 * directly. For fields and properties, a field is tried first.
 */
using System;
using System.Reflection;

namespace Pelvirel.Reflection
{
    public static class ReflectionExtension
    {
        public static object Call(this object obj, string methodName, params object[] args)
        {
            var argTypes = new Type[args.Length];
            for (var i = 0; i < argTypes.Length; i++)
            {
                // The overload is chosen from the runtime types of the arguments, so a null
                // argument throws here.
                argTypes[i] = args[i].GetType();
            }

            // Only non-public instance methods are searched, so public methods are not found with
            // these flags.
            var mi = obj.GetType().GetMethod(
                methodName,
                BindingFlags.Instance | BindingFlags.NonPublic,
                null,
                argTypes,
                null);

            // Exceptions thrown by the called method arrive wrapped in TargetInvocationException.
            return mi.Invoke(obj, args);
        }

        public static void Set(this object obj, string fieldName, object value)
        {
            bool wasSet = false;
            // A property is looked up only when no non-public field has this name.
            var field = obj.GetType().GetField(
          fieldName,
          BindingFlags.Instance | BindingFlags.NonPublic);
            if (field != null)
            {
                field.SetValue(obj, value);
                wasSet = true;
            }
            else
            {
                var pi = obj.GetType().GetProperty(
                      fieldName,
                      BindingFlags.Instance | BindingFlags.NonPublic);

                pi.SetValue(obj, value, null);
                wasSet = true;
            }

            if (!wasSet)
            {
                throw new ArgumentOutOfRangeException("Kan geen orivate field of property vinden met naam '{0}'.".F(fieldName));
            }
        }

        public static T Get<T>(this object obj, string fieldName)
        {
            bool gevonden = false;
            T r;
            r = default(T);

            var field = obj.GetType().GetField(
        fieldName,
        BindingFlags.Instance | BindingFlags.NonPublic);

            if (field != null)
            {
                gevonden = true;
                // The cast to T throws InvalidCastException when the value is not a T.
                r = (T)field.GetValue(obj);
            }
            else
            {
                gevonden = true;
                var pi = obj.GetType().GetProperty(
                      fieldName,
                      BindingFlags.Instance | BindingFlags.NonPublic);

                r = (T)pi.GetValue(obj, null);
            }

            if (!gevonden)
            {
                throw new ArgumentOutOfRangeException("Kan geen orivate field of property vinden met naam '{0}'.".F(fieldName));
            }

            return r;
        }

        public static void FireEvent(this object obj, string eventName, object sender, EventArgs eventArgs)
        {
            Type t = obj.GetType();
            // A field-like event keeps its handlers in a private field with the event's name,
            // which is read here as a delegate.
            MulticastDelegate eventDelegate =
                (MulticastDelegate)t.GetField(eventName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);

            Delegate[] delegateList = eventDelegate.GetInvocationList();
            foreach (Delegate dlg in delegateList)
            {
                // Handlers are called in subscription order with sender and eventArgs; an
                // exception from one stops the rest and arrives wrapped in
                // TargetInvocationException.
                dlg.Method.Invoke(dlg.Target, new object[] { sender, eventArgs });
            }
        }
    }
}
