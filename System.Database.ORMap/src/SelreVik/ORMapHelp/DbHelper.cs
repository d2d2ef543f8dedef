/*
 * Creates DbCore instances, but first stores the entity namespace in a shared static field and
 * raises a static event. The event's handler is attached once, in the static constructor, so it
 * runs before every construction.
 */
namespace SelreVik.ORMapHelp
{
    using System;
    using System.Database;
    using System.Database.ORMap;

    internal class DbHelper
    {
        internal static event ORMEventHandler PreHandled;

        static DbHelper()
        {
            PreHandled = PreHandled + new ORMEventHandler(Common1.Method);
        }

        internal static DbCore GetNewDbCore(DatabaseType CurrentDatabaseType, string CurrentConnectionString, string entitynamespace)
        {
            try
            {
                // This is set before Notify so that the subscribed handler sees the namespace
                // passed in this call.
                Common1.str = entitynamespace;
                Notify();
                return new DbCore(CurrentDatabaseType, CurrentConnectionString);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        internal static void Notify()
        {
            if (PreHandled != null)
            {
                PreHandled();
            }
        }
    }
}
