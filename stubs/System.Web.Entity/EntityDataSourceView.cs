// Part of the stand-in for System.Web.UI.WebControls.EntityDataSource: the view that runs select, insert,
// update and delete for the bound control through the ObjectContext.
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Globalization;
using System.Linq;

namespace System.Web.UI.WebControls
{
    public class EntityDataSourceView : DataSourceView
    {
        private readonly EntityDataSource owner;

        public EntityDataSourceView(EntityDataSource owner, string viewName)
            : base(owner, viewName)
        {
            this.owner = owner;
        }

        public override bool CanInsert
        {
            get { return owner.EnableInsert; }
        }

        public override bool CanUpdate
        {
            get { return owner.EnableUpdate; }
        }

        public override bool CanDelete
        {
            get { return owner.EnableDelete; }
        }

        public override bool CanSort
        {
            get { return owner.AutoSort; }
        }

        public override bool CanPage
        {
            get { return owner.AutoPage; }
        }

        public override bool CanRetrieveTotalRowCount
        {
            get { return owner.AutoPage; }
        }

        internal void RaiseChanged()
        {
            OnDataSourceViewChanged(EventArgs.Empty);
        }

        protected override IEnumerable ExecuteSelect(DataSourceSelectArguments arguments)
        {
            arguments.RaiseUnsupportedCapabilitiesError(this);
            var selecting = new EntityDataSourceSelectingEventArgs(owner, arguments);
            owner.OnSelecting(selecting);
            if (selecting.Cancel)
                return null;
            // The context is kept: lazy loading may run while the control binds the entities.
            return Runner(owner.CreateContext()).Select(owner, arguments);
        }

        protected override int ExecuteInsert(IDictionary values)
        {
            if (!CanInsert)
                throw new NotSupportedException("EntityDataSource '" + owner.ID + "' has EnableInsert off.");
            return Modify(runner => runner.Insert(values));
        }

        protected override int ExecuteUpdate(IDictionary keys, IDictionary values, IDictionary oldValues)
        {
            if (!CanUpdate)
                throw new NotSupportedException("EntityDataSource '" + owner.ID + "' has EnableUpdate off.");
            return Modify(runner => runner.Update(keys, values, oldValues));
        }

        protected override int ExecuteDelete(IDictionary keys, IDictionary oldValues)
        {
            if (!CanDelete)
                throw new NotSupportedException("EntityDataSource '" + owner.ID + "' has EnableDelete off.");
            return Modify(runner => runner.Delete(keys, oldValues));
        }

        private int Modify(Action<EntitySetRunner> change)
        {
            if (owner.Select.Length > 0)
                throw new InvalidOperationException("EntityDataSource '" + owner.ID + "' has a Select projection and cannot change data.");
            // Contexts are not disposed: Entity Framework closes the connection after each operation,
            // and a context handed over by ContextCreating belongs to its maker.
            ObjectContext context = owner.CreateContext();
            change(Runner(context));
            int count = context.SaveChanges();
            OnDataSourceViewChanged(EventArgs.Empty);
            return count;
        }

        private EntitySetRunner Runner(ObjectContext context)
        {
            if (owner.EntitySetName.Length == 0)
                throw new InvalidOperationException("EntityDataSource '" + owner.ID + "' has no EntitySetName.");
            MetadataWorkspace workspace = context.MetadataWorkspace;
            EntityContainer container = workspace.GetEntityContainer(context.DefaultContainerName, DataSpace.CSpace);
            EntitySet set = container.GetEntitySetByName(owner.EntitySetName, false);
            EntityType type = set.ElementType;
            string filter = owner.EntityTypeFilter;
            if (filter.Length > 0)
                type = workspace.GetItems<EntityType>(DataSpace.CSpace).Single(t => t.Name == filter || t.FullName == filter);
            var objectType = (EntityType)workspace.GetObjectSpaceType(type);
            Type clrType = ((ObjectItemCollection)workspace.GetItemCollection(DataSpace.OSpace)).GetClrType(objectType);
            var runner = (EntitySetRunner)Activator.CreateInstance(typeof(EntitySetRunner<>).MakeGenericType(clrType));
            runner.Context = context;
            runner.SetName = container.Name + "." + set.Name;
            runner.ElementType = type;
            runner.Source = "[" + container.Name + "].[" + set.Name + "]";
            if (type != set.ElementType)
                runner.Source = "OFTYPE(" + runner.Source + ", [" + type.NamespaceName + "].[" + type.Name + "])";
            return runner;
        }
    }

    // Does the typed work for one entity set; made for the entity's CLR type at run time.
    internal abstract class EntitySetRunner
    {
        public ObjectContext Context { get; set; }

        // Qualified set name "Container.Set" as AddObject and EntityKey take it.
        public string SetName { get; set; }

        // Entity SQL naming the set, narrowed to the filtered type if any.
        public string Source { get; set; }

        public EntityType ElementType { get; set; }

        public abstract IEnumerable Select(EntityDataSource owner, DataSourceSelectArguments arguments);

        public abstract void Insert(IDictionary values);

        public abstract void Update(IDictionary keys, IDictionary values, IDictionary oldValues);

        public abstract void Delete(IDictionary keys, IDictionary oldValues);

        protected static object ConvertValue(object value, Type type)
        {
            if (value == null || value is DBNull)
                return null;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value))
                return value;
            var text = value as string;
            if (text != null)
            {
                if (text.Length == 0)
                    return null;
                return TypeDescriptor.GetConverter(target).ConvertFromString(null, CultureInfo.CurrentCulture, text);
            }
            return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }

        // Translates a bound control's sort expression ("Name DESC, Role.Name") to Entity SQL.
        protected static string SortToEntitySql(string sortExpression)
        {
            return string.Join(", ", sortExpression.Split(',').Select(part =>
            {
                string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                bool descending = words.Length > 1 && words[1].Equals("DESC", StringComparison.OrdinalIgnoreCase);
                return PropertyPath(words[0]) + (descending ? " DESC" : string.Empty);
            }));
        }

        protected static string PropertyPath(string path)
        {
            return "it." + string.Join(".", path.Split('.').Select(name => "[" + name.Trim() + "]"));
        }

        // The type a where parameter declares with Type or DbType, or null.
        protected static Type ParameterType(Parameter parameter)
        {
            TypeCode code = parameter.DbType != DbType.Object ? Parameter.ConvertDbTypeToTypeCode(parameter.DbType) : parameter.Type;
            if (code == TypeCode.Empty || code == TypeCode.Object || code == TypeCode.DBNull)
                return null;
            return Type.GetType("System." + code);
        }
    }

    internal sealed class EntitySetRunner<T> : EntitySetRunner where T : class
    {
        public override IEnumerable Select(EntityDataSource owner, DataSourceSelectArguments arguments)
        {
            List<ObjectParameter> parameters;
            string predicate = Predicate(owner, out parameters);
            string from = " FROM " + Source + " AS it" + (predicate.Length > 0 ? " WHERE " + predicate : string.Empty);
            if (arguments.RetrieveTotalRowCount)
            {
                ObjectParameter[] copies = parameters.Select(p => new ObjectParameter(p.Name, p.ParameterType) { Value = p.Value }).ToArray();
                arguments.TotalRowCount = Context.CreateQuery<T>("SELECT VALUE it" + from, copies).Count();
            }
            string order = !string.IsNullOrEmpty(arguments.SortExpression) ? SortToEntitySql(arguments.SortExpression) : owner.OrderBy;
            string paging = string.Empty;
            if (arguments.MaximumRows > 0)
            {
                if (order.Length == 0)
                    order = string.Join(", ", ElementType.KeyMembers.Select(m => PropertyPath(m.Name)));
                paging = string.Format(CultureInfo.InvariantCulture, " SKIP {0} LIMIT {1}", arguments.StartRowIndex, arguments.MaximumRows);
            }
            string tail = (order.Length > 0 ? " ORDER BY " + order : string.Empty) + paging;
            if (owner.Select.Length > 0)
                return Context.CreateQuery<DbDataRecord>("SELECT " + owner.Select + from + tail, parameters.ToArray()).ToList();
            ObjectQuery<T> query = Context.CreateQuery<T>("SELECT VALUE it" + from + tail, parameters.ToArray());
            foreach (string path in owner.Include.Split(',').Select(p => p.Trim()).Where(p => p.Length > 0))
                query = query.Include(path);
            return query.ToList();
        }

        // The Where text with its parameters, or with AutoGenerateWhereClause "it.[Name] = @pN" for each
        // where parameter that has a value, converted to the property's type.
        private string Predicate(EntityDataSource owner, out List<ObjectParameter> parameters)
        {
            parameters = new List<ObjectParameter>();
            ParameterCollection whereParameters = owner.WhereParameters;
            IOrderedDictionary values = whereParameters.GetValues(HttpContext.Current, owner);
            var clauses = new List<string>();
            for (int i = 0; i < whereParameters.Count; i++)
            {
                Parameter parameter = whereParameters[i];
                object value = values[i];
                if (owner.AutoGenerateWhereClause)
                {
                    value = ConvertValue(value, PropertyType(parameter.Name));
                    if (value == null)
                        continue;
                    string name = "p" + i.ToString(CultureInfo.InvariantCulture);
                    parameters.Add(new ObjectParameter(name, value));
                    clauses.Add(PropertyPath(parameter.Name) + " = @" + name);
                }
                else
                {
                    // A declared Type or DbType is applied here too: Mono's Parameter ignores DbType.
                    Type type = ParameterType(parameter) ?? (value == null ? typeof(string) : value.GetType());
                    parameters.Add(new ObjectParameter(parameter.Name, type) { Value = ConvertValue(value, type) });
                }
            }
            if (owner.AutoGenerateWhereClause)
                return string.Join(" AND ", clauses);
            return owner.Where;
        }

        private static Type PropertyType(string path)
        {
            Type type = typeof(T);
            foreach (string name in path.Split('.'))
            {
                var property = type.GetProperty(name.Trim());
                if (property == null)
                    throw new InvalidOperationException(typeof(T).Name + " has no property '" + path + "'.");
                type = property.PropertyType;
            }
            return type;
        }

        public override void Insert(IDictionary values)
        {
            T entity = Context.CreateObject<T>();
            SetValues(entity, values, false);
            Context.AddObject(SetName, entity);
        }

        public override void Update(IDictionary keys, IDictionary values, IDictionary oldValues)
        {
            T entity = Find(keys, values, oldValues);
            SetValues(entity, values, true);
        }

        public override void Delete(IDictionary keys, IDictionary oldValues)
        {
            Context.DeleteObject(Find(keys, oldValues));
        }

        // Loads the entity by its key, each key value taken from the first dictionary that holds it.
        private T Find(params IDictionary[] sources)
        {
            var keyValues = new List<KeyValuePair<string, object>>();
            foreach (EdmMember member in ElementType.KeyMembers)
            {
                IDictionary source = sources.FirstOrDefault(d => d != null && d.Contains(member.Name));
                if (source == null)
                    throw new InvalidOperationException("No value was given for the key '" + member.Name + "' of " + ElementType.Name + " (set DataKeyNames).");
                object value = ConvertValue(source[member.Name], typeof(T).GetProperty(member.Name).PropertyType);
                keyValues.Add(new KeyValuePair<string, object>(member.Name, value));
            }
            return (T)Context.GetObjectByKey(new EntityKey(SetName, keyValues));
        }

        // Sets the entity's scalar properties named in values; a null is skipped for a property that
        // cannot hold it.
        private void SetValues(T entity, IDictionary values, bool skipKeys)
        {
            if (values == null)
                return;
            foreach (DictionaryEntry entry in values)
            {
                string name = (string)entry.Key;
                if (!ElementType.Properties.Contains(name) || (skipKeys && ElementType.KeyMembers.Contains(name)))
                    continue;
                var property = typeof(T).GetProperty(name);
                object value = ConvertValue(entry.Value, property.PropertyType);
                if (value == null && property.PropertyType.IsValueType && Nullable.GetUnderlyingType(property.PropertyType) == null)
                    continue;
                property.SetValue(entity, value, null);
            }
        }
    }
}
