// ORMap.dll, the entity-mapping library under its older name: editions 2.0 to 4.0 copy
// it beside the code they generate, which says `using ORMap;` and calls ORMap<Entity>,
// ORMaping<Entity> (2.0) and ORMaps<Entity, Entitys>. Each is a thin subclass of its
// System.Database.ORMap namesake and adds only the constructors that code calls.
using System.Collections;

namespace ORMap
{
    /// <summary>System.Database.ORMap.ORMap&lt;Entity&gt; under its older namespace.</summary>
    public class ORMap<Entity> : System.Database.ORMap.ORMap<Entity> where Entity : class
    {
        public ORMap(Entity entity) : base(entity) { }
        public ORMap(Entity entity, Entity entity1) : base(entity, entity1) { }
    }

    /// <summary>The 2.0 edition's name for ORMap&lt;Entity&gt;.</summary>
    public class ORMaping<Entity> : System.Database.ORMap.ORMap<Entity> where Entity : class
    {
        public ORMaping(Entity entity) : base(entity) { }
        public ORMaping(Entity entity, Entity entity1) : base(entity, entity1) { }
    }

    /// <summary>System.Database.ORMap.ORMaps&lt;Entity, Entitys&gt; under its older namespace.</summary>
    public class ORMaps<Entity, Entitys> : System.Database.ORMap.ORMaps<Entity, Entitys> where Entitys : IList, ICollection, IEnumerable
    {
        public ORMaps(Entity entity, Entitys entitys) : base(entity, entitys) { }
    }
}
