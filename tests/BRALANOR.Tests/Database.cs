using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using BRALANOR.Core.DataAccessLayer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRALANOR.Tests
{
    /// <summary>
    /// Opens the database as the program does: the schema resources Mono lacks are registered, and
    /// the test's App.config stays the configuration after System.Web is loaded.
    /// </summary>
    public static class Database
    {
        static Database()
        {
            BRALANOR.EdmSchemas.SchemaResources.Register();
            // Loading System.Web outside a web host swaps Mono's configuration reader for one that
            // reads machine.config only; keep the test's own.
            FieldInfo field = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
            object configSystem = field.GetValue(null);
            if (!System.Web.Hosting.HostingEnvironment.IsHosted) field.SetValue(null, configSystem);
        }

        public static BSCEntities Open()
        {
            return new BSCEntities();
        }

        /// <summary>A name no other test or run uses.</summary>
        public static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        public static int RoleID(BSCEntities context, string name)
        {
            return context.Roles.Single(r => r.Name == name).Role_ID;
        }

        /// <summary>A new user with the given role, in the given department and under the given manager.</summary>
        public static User AddUser(string role, int? sbu = null, int? manager = null, string password = "secret")
        {
            BSCEntities context = Open();
            string login = Unique("u");
            User user = new User { Login = login, Password = password, Firstname = "Test", Lastname = login, Email = login + "@example.com",
                Role_FK = RoleID(context, role), SBU_FK = sbu, Manager_FK = manager, User_Setting_FK = 1 };
            context.Users.AddObject(user);
            context.SaveChanges();
            return user;
        }
    }
}
