// Part of the stand-in for System.Web.UI.WebControls.EntityDataSource: the view that runs the select for
// the bound control through the ObjectContext (no sorting, paging, insert, update or delete).
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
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

        internal void RaiseChanged()
        {
            OnDataSourceViewChanged(EventArgs.Empty);
        }

        /// <summary>
        /// If the bound control asks for sorting or paging, the base capability check throws here;
        /// the real view supports both. The query uses only EntitySetName, Where, OrderBy, Include
        /// and WhereParameters, and the real control's Select, GroupBy and CommandText have no
        /// counterpart.
        /// </summary>
        protected override IEnumerable ExecuteSelect(DataSourceSelectArguments arguments)
        {
            arguments.RaiseUnsupportedCapabilitiesError(this);
            // The context is kept: lazy loading may run while the control binds the entities.
            return Runner(owner.CreateContext()).Select(owner);
        }

        private EntitySetRunner Runner(ObjectContext context)
        {
            if (owner.EntitySetName.Length == 0)
                throw new InvalidOperationException("EntityDataSource '" + owner.ID + "' has no EntitySetName.");
            MetadataWorkspace workspace = context.MetadataWorkspace;
            EntityContainer container = workspace.GetEntityContainer(context.DefaultContainerName, DataSpace.CSpace);
            EntitySet set = container.GetEntitySetByName(owner.EntitySetName, false);
            var objectType = (EntityType)workspace.GetObjectSpaceType(set.ElementType);
            Type clrType = ((ObjectItemCollection)workspace.GetItemCollection(DataSpace.OSpace)).GetClrType(objectType);
            var runner = (EntitySetRunner)Activator.CreateInstance(typeof(EntitySetRunner<>).MakeGenericType(clrType));
            runner.Context = context;
            runner.Source = "[" + container.Name + "].[" + set.Name + "]";
            return runner;
        }
    }

    // Does the typed work for one entity set; made for the entity's CLR type at run time.
    internal abstract class EntitySetRunner
    {
        public ObjectContext Context { get; set; }

        // Entity SQL naming the set.
        public string Source { get; set; }

        public abstract IEnumerable Select(EntityDataSource owner);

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
    }

    internal sealed class EntitySetRunner<T> : EntitySetRunner where T : class
    {
        public override IEnumerable Select(EntityDataSource owner)
        {
            string text = "SELECT VALUE it FROM " + Source + " AS it"
                + (owner.Where.Length > 0 ? " WHERE " + owner.Where : string.Empty)
                + (owner.OrderBy.Length > 0 ? " ORDER BY " + owner.OrderBy : string.Empty);
            ObjectQuery<T> query = Context.CreateQuery<T>(text, Parameters(owner));
            foreach (string path in owner.Include.Split(',').Select(p => p.Trim()).Where(p => p.Length > 0))
                query = query.Include(path);
            return query.ToList();
        }

        // The where parameters' values, each converted to the Type it declares (or kept as it comes).
        private static ObjectParameter[] Parameters(EntityDataSource owner)
        {
            ParameterCollection whereParameters = owner.WhereParameters;
            IOrderedDictionary values = whereParameters.GetValues(HttpContext.Current, owner);
            var parameters = new ObjectParameter[whereParameters.Count];
            for (int i = 0; i < parameters.Length; i++)
            {
                Parameter parameter = whereParameters[i];
                object value = values[i];
                TypeCode code = parameter.Type;
                Type type = code == TypeCode.Empty || code == TypeCode.Object || code == TypeCode.DBNull
                    ? (value == null ? typeof(string) : value.GetType())
                    : Type.GetType("System." + code);
                parameters[i] = new ObjectParameter(parameter.Name, type) { Value = ConvertValue(value, type) };
            }
            return parameters;
        }
    }
}
