// Stand-in for System.Web.UI.WebControls.EntityDataSource (System.Web.Entity.dll, not in Mono): a data
// source control that runs Entity SQL queries and inserts, updates and deletes through an Entity
// Framework 4 ObjectContext, with the members BRALANOR's markup uses.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;
using System.Web.Compilation;
using System.Web.Hosting;

namespace System.Web.UI.WebControls
{
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class EntityDataSource : DataSourceControl
    {
        private EntityDataSourceView view;
        private ParameterCollection whereParameters;

        public string ConnectionString
        {
            get { return (string)ViewState["ConnectionString"] ?? string.Empty; }
            set { ViewState["ConnectionString"] = value; }
        }

        public string DefaultContainerName
        {
            get { return (string)ViewState["DefaultContainerName"] ?? string.Empty; }
            set { ViewState["DefaultContainerName"] = value; }
        }

        /// <summary>Full name of an ObjectContext class with a parameterless constructor.</summary>
        public string ContextTypeName
        {
            get { return (string)ViewState["ContextTypeName"] ?? string.Empty; }
            set { ViewState["ContextTypeName"] = value; }
        }

        public string EntitySetName
        {
            get { return (string)ViewState["EntitySetName"] ?? string.Empty; }
            set { ViewState["EntitySetName"] = value; }
        }

        /// <summary>Name of an entity type derived from the set's type: only entities of that type are returned.</summary>
        public string EntityTypeFilter
        {
            get { return (string)ViewState["EntityTypeFilter"] ?? string.Empty; }
            set { ViewState["EntityTypeFilter"] = value; }
        }

        /// <summary>Entity SQL projection ("it.ID, it.Name"); the result is then read-only.</summary>
        public string Select
        {
            get { return (string)ViewState["Select"] ?? string.Empty; }
            set { ViewState["Select"] = value; }
        }

        /// <summary>Entity SQL predicate over "it", with @name parameters from WhereParameters.</summary>
        public string Where
        {
            get { return (string)ViewState["Where"] ?? string.Empty; }
            set { ViewState["Where"] = value; }
        }

        /// <summary>Builds the predicate "it.Name = @Name AND ..." from WhereParameters whose value is not null.</summary>
        public bool AutoGenerateWhereClause
        {
            get { return (bool?)ViewState["AutoGenerateWhereClause"] ?? false; }
            set { ViewState["AutoGenerateWhereClause"] = value; }
        }

        /// <summary>Comma-separated navigation paths to load with the entities.</summary>
        public string Include
        {
            get { return (string)ViewState["Include"] ?? string.Empty; }
            set { ViewState["Include"] = value; }
        }

        /// <summary>Entity SQL ordering ("it.Name DESC"), used when the bound control asks for no sort.</summary>
        public string OrderBy
        {
            get { return (string)ViewState["OrderBy"] ?? string.Empty; }
            set { ViewState["OrderBy"] = value; }
        }

        public bool AutoPage
        {
            get { return (bool?)ViewState["AutoPage"] ?? true; }
            set { ViewState["AutoPage"] = value; }
        }

        public bool AutoSort
        {
            get { return (bool?)ViewState["AutoSort"] ?? true; }
            set { ViewState["AutoSort"] = value; }
        }

        public bool EnableInsert
        {
            get { return (bool?)ViewState["EnableInsert"] ?? false; }
            set { ViewState["EnableInsert"] = value; }
        }

        public bool EnableUpdate
        {
            get { return (bool?)ViewState["EnableUpdate"] ?? false; }
            set { ViewState["EnableUpdate"] = value; }
        }

        public bool EnableDelete
        {
            get { return (bool?)ViewState["EnableDelete"] ?? false; }
            set { ViewState["EnableDelete"] = value; }
        }

        /// <summary>Accepted and ignored: entities are handed to the bound control as they are.</summary>
        public bool EnableFlattening { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [MergableProperty(false)]
        public ParameterCollection WhereParameters
        {
            get
            {
                if (whereParameters == null)
                {
                    whereParameters = new ParameterCollection();
                    whereParameters.ParametersChanged += delegate { GetView().RaiseChanged(); };
                    if (IsTrackingViewState)
                        ((IStateManager)whereParameters).TrackViewState();
                }
                return whereParameters;
            }
        }

        public event EventHandler<EntityDataSourceContextCreatingEventArgs> ContextCreating;

        public event EventHandler<EntityDataSourceSelectingEventArgs> Selecting;

        protected override DataSourceView GetView(string viewName)
        {
            return GetView();
        }

        protected override ICollection GetViewNames()
        {
            return new[] { "DefaultView" };
        }

        private EntityDataSourceView GetView()
        {
            if (view == null)
                view = new EntityDataSourceView(this, "DefaultView");
            return view;
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            if (Page != null)
                Page.LoadComplete += delegate { WhereParameters.UpdateValues(Context, this); };
        }

        protected override void TrackViewState()
        {
            base.TrackViewState();
            if (whereParameters != null)
                ((IStateManager)whereParameters).TrackViewState();
        }

        protected override object SaveViewState()
        {
            object parameters = whereParameters == null ? null : ((IStateManager)whereParameters).SaveViewState();
            object own = base.SaveViewState();
            return own == null && parameters == null ? null : new Pair(own, parameters);
        }

        protected override void LoadViewState(object savedState)
        {
            var state = savedState as Pair;
            base.LoadViewState(state == null ? null : state.First);
            if (state != null && state.Second != null)
                ((IStateManager)WhereParameters).LoadViewState(state.Second);
        }

        internal ObjectContext CreateContext()
        {
            var args = new EntityDataSourceContextCreatingEventArgs();
            if (ContextCreating != null)
                ContextCreating(this, args);
            ObjectContext context = args.Context;
            if (context == null && ContextTypeName.Length > 0)
            {
                context = (ObjectContext)Activator.CreateInstance(FindType(ContextTypeName));
            }
            else if (context == null)
            {
                if (ConnectionString.Length == 0 || DefaultContainerName.Length == 0)
                    throw new InvalidOperationException("EntityDataSource '" + ID + "' needs ContextTypeName, or ConnectionString and DefaultContainerName.");
                context = new ObjectContext(ConnectionString);
                context.ContextOptions.LazyLoadingEnabled = true;
            }
            if (DefaultContainerName.Length > 0)
                context.DefaultContainerName = DefaultContainerName;
            // Entity classes are mapped once their assembly is loaded into the workspace.
            IEnumerable<Assembly> assemblies = context.GetType() == typeof(ObjectContext)
                ? ModelAssemblies()
                : new[] { context.GetType().Assembly };
            foreach (Assembly assembly in assemblies)
                context.MetadataWorkspace.LoadFromAssembly(assembly);
            return context;
        }

        internal void OnSelecting(EntityDataSourceSelectingEventArgs e)
        {
            if (Selecting != null)
                Selecting(this, e);
        }

        private static Type FindType(string name)
        {
            if (HostingEnvironment.IsHosted)
                return BuildManager.GetType(name, true, false);
            Type type = AppDomain.CurrentDomain.GetAssemblies()
                .Select(a => a.GetType(name, false))
                .FirstOrDefault(t => t != null);
            if (type == null)
                throw new InvalidOperationException("Type '" + name + "' was not found.");
            return type;
        }

        // Assemblies whose entity classes Entity Framework can map ([assembly: EdmSchema]).
        private static IEnumerable<Assembly> ModelAssemblies()
        {
            IEnumerable<Assembly> assemblies = HostingEnvironment.IsHosted
                ? BuildManager.GetReferencedAssemblies().Cast<Assembly>()
                : AppDomain.CurrentDomain.GetAssemblies();
            return assemblies.Where(a => a.IsDefined(typeof(EdmSchemaAttribute), false)).ToList();
        }
    }

    public class EntityDataSourceContextCreatingEventArgs : EventArgs
    {
        /// <summary>A context set by the handler is used instead of a new one.</summary>
        public ObjectContext Context { get; set; }
    }

    public class EntityDataSourceSelectingEventArgs : EventArgs
    {
        public EntityDataSourceSelectingEventArgs(EntityDataSource dataSource, DataSourceSelectArguments selectArguments)
        {
            DataSource = dataSource;
            SelectArguments = selectArguments;
        }

        public EntityDataSource DataSource { get; private set; }

        public DataSourceSelectArguments SelectArguments { get; private set; }

        public bool Cancel { get; set; }
    }
}
