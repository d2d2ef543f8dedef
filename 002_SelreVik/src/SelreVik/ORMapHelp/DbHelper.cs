/*
 * Builds a DbCore for a database type and connection string. Before building it, the entity
 * namespace is stored in Common1.str and the PreHandled event is raised. The static constructor
 * subscribes Common1.Method to that event.
 */
using System;
using System.Database;
using System.Database.ORMap;

namespace SelreVik.ORMapHelp
{
    //至于数据库访问内部的事件预处理器
    delegate void ORMEventHandler();  //一个用于数据库访问流程预处理的预处理器Delegate类型
   

    class DbHelper
    {
        internal static event ORMEventHandler PreHandled; //一个用于数据库访问流程预处理的事件 绑定预处理器

        static DbHelper()
		{
			PreHandled += new ORMEventHandler(Common1.Method);
		}


        internal static DbCore GetNewDbCore(DatabaseType CurrentDatabaseType, String CurrentConnectionString, string entitynamespace)
        {
            try
            {
                Common1.str = entitynamespace;
                // Runs after Common1.str is assigned, so Common1.Method executes on every request
                // for a DbCore, before the DbCore is constructed.
                Notify();
                return new DbCore(CurrentDatabaseType, CurrentConnectionString);

            }
            catch (Exception e)
            {

                throw e;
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
