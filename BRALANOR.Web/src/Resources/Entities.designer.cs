namespace Resources
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.StronglyTypedResourceProxyBuilder", "10.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Entities
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Entities()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.Entities", global::System.Reflection.Assembly.Load("App_GlobalResources"));
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string Birthday
        {
            get
            {
                return ResourceManager.GetString("Birthday", resourceCulture);
            }
        }

        internal static string Department
        {
            get
            {
                return ResourceManager.GetString("Department", resourceCulture);
            }
        }

        internal static string email
        {
            get
            {
                return ResourceManager.GetString("email", resourceCulture);
            }
        }

        internal static string EmployeeID
        {
            get
            {
                return ResourceManager.GetString("EmployeeID", resourceCulture);
            }
        }

        internal static string Enabled
        {
            get
            {
                return ResourceManager.GetString("Enabled", resourceCulture);
            }
        }

        internal static string Firstname
        {
            get
            {
                return ResourceManager.GetString("Firstname", resourceCulture);
            }
        }

        internal static string HireDate
        {
            get
            {
                return ResourceManager.GetString("HireDate", resourceCulture);
            }
        }

        internal static string JobPosition
        {
            get
            {
                return ResourceManager.GetString("JobPosition", resourceCulture);
            }
        }

        internal static string Lastname
        {
            get
            {
                return ResourceManager.GetString("Lastname", resourceCulture);
            }
        }

        internal static string Login
        {
            get
            {
                return ResourceManager.GetString("Login", resourceCulture);
            }
        }

        internal static string Manager
        {
            get
            {
                return ResourceManager.GetString("Manager", resourceCulture);
            }
        }

        internal static string Password
        {
            get
            {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }

        internal static string Phone
        {
            get
            {
                return ResourceManager.GetString("Phone", resourceCulture);
            }
        }

        internal static string Prefix
        {
            get
            {
                return ResourceManager.GetString("Prefix", resourceCulture);
            }
        }

        internal static string Salary
        {
            get
            {
                return ResourceManager.GetString("Salary", resourceCulture);
            }
        }

        internal static string Suffix
        {
            get
            {
                return ResourceManager.GetString("Suffix", resourceCulture);
            }
        }
    }
}
