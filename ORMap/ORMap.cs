// ORMap.dll, the entity-mapping library under its older name: editions 2.0 to 4.0 copy
// it beside the code they generate, which says `using ORMap;` and calls ORMap<Entity>,
// ORMaping<Entity> (2.0) and ORMaps<Entity, Entitys>. Each is a thin subclass of its
// System.Database.ORMap namesake and adds only the constructors that code calls; ORMaping
// also takes its connection from 2.0's DbConnect classes.
using System;
using System.Collections;
using System.Data;
using System.Database;
using System.Reflection;

namespace ORMap
{
    /// <summary>System.Database.ORMap.ORMap&lt;Entity&gt; under its older namespace.</summary>
    public class ORMap<Entity> : System.Database.ORMap.ORMap<Entity> where Entity : class
    {
        public ORMap(Entity entity) : base(entity) { }
        public ORMap(Entity entity, Entity entity1) : base(entity, entity1) { }
    }

    /// <summary>
    /// The 2.0 edition's name for ORMap&lt;Entity&gt;. A 2.0 entity has no connection of its own:
    /// the database type, connection string and DbType mapping come from the DbConnect.DbConnectType
    /// and DbConnect.DbConnectString classes that 2.0 writes beside the entities.
    /// </summary>
    public class ORMaping<Entity> : System.Database.ORMap.ORMap<Entity> where Entity : class
    {
        public ORMaping(Entity entity) : base(entity) { }
        public ORMaping(Entity entity, Entity entity1) : base(entity, entity1) { }

        /// <summary>Reads a static member of DbConnect.className in the entity's assembly.</summary>
        private static object DbConnect(string className, string member, BindingFlags kind, params object[] args)
        {
            Type type = typeof(Entity).Assembly.GetType("DbConnect." + className, true);
            return type.InvokeMember(member, kind | BindingFlags.Public | BindingFlags.Static, null, null, args);
        }

        protected override DatabaseType GetCurrentDatabaseType()
        {
            return (DatabaseType)DbConnect("DbConnectType", "GetDatabaseType", BindingFlags.GetProperty);
        }

        protected override string GetCurrentConnectionString()
        {
            return DbConnect("DbConnectString", "connectionString", BindingFlags.GetProperty).ToString();
        }

        protected override DbType GetDBTypeByFullName(string strTypeFullName)
        {
            return (DbType)DbConnect("DbConnectString", "GetDBTypeByFullName", BindingFlags.InvokeMethod, strTypeFullName);
        }
    }

    /// <summary>System.Database.ORMap.ORMaps&lt;Entity, Entitys&gt; under its older namespace.</summary>
    public class ORMaps<Entity, Entitys> : System.Database.ORMap.ORMaps<Entity, Entitys> where Entitys : IList, ICollection, IEnumerable
    {
        public ORMaps(Entity entity, Entitys entitys) : base(entity, entitys) { }
    }
}
