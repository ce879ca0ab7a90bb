// Stand-in for System.Web.UI.WebControls.EntityDataSource (System.Web.Entity.dll, not in Mono): a data
// source control that selects an entity set through an Entity Framework 4 ObjectContext, with the members
// BRALANOR's markup uses (ContextTypeName, EntitySetName, Where with WhereParameters, Include, OrderBy).
using System.Collections;
using System.ComponentModel;
using System.Data.Objects;
using System.Web.Compilation;

namespace System.Web.UI.WebControls
{
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class EntityDataSource : DataSourceControl
    {
        private EntityDataSourceView view;
        private ParameterCollection whereParameters;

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

        /// <summary>Entity SQL predicate over "it", with @name parameters from WhereParameters.</summary>
        public string Where
        {
            get { return (string)ViewState["Where"] ?? string.Empty; }
            set { ViewState["Where"] = value; }
        }

        /// <summary>Comma-separated navigation paths to load with the entities.</summary>
        public string Include
        {
            get { return (string)ViewState["Include"] ?? string.Empty; }
            set { ViewState["Include"] = value; }
        }

        /// <summary>Entity SQL ordering ("it.Name DESC").</summary>
        public string OrderBy
        {
            get { return (string)ViewState["OrderBy"] ?? string.Empty; }
            set { ViewState["OrderBy"] = value; }
        }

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
            // Only ContextTypeName can supply the context here. The real control can also build
            // one from ConnectionString and DefaultContainerName, which this stub does not have.
            var context = (ObjectContext)Activator.CreateInstance(BuildManager.GetType(ContextTypeName, true, false));
            // Entity classes are mapped once their assembly is loaded into the workspace.
            context.MetadataWorkspace.LoadFromAssembly(context.GetType().Assembly);
            return context;
        }
    }
}
