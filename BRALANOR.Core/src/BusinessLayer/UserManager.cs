/*
 * Creates, reads, updates and deletes User rows, with each method opening its own BSCEntities
 * context and disposing it before returning. Lookups by ID use Single, so they throw when no user,
 * or more than one, has that ID, while the lookup by login returns null when nothing matches.
 * Lists are built with ToList inside the using block so the query runs before the context is
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using BRALANOR.Core.MembershipDataProvider;
using BRALANOR.Core.DataAccessLayer;

namespace BRALANOR.Core.BusinessLayer
{
  public   class UserManager
    {

        public void Validate()
        {
          EntityMembershipDataProvider provider =  new  EntityMembershipDataProvider();
          provider.ValidateUser("da", "das");
        }

        public int CreateUser(User newUser)
        {

            using (BSCEntities context = new BSCEntities())
            {
                context.Users.AddObject(newUser);
                context.SaveChanges();
            
                // ID is read after SaveChanges so it holds the key the save gave the new row.
                return newUser.ID;
            }
        }

        public bool Delete(int deletedUserID)
        {          
            using (BSCEntities context = new BSCEntities())
            {
                // Single throws if no user has this ID, so a missing user fails here before any
                // delete is attempted.
                User deletedUser = context.Users.Where(user => user.ID == deletedUserID).Single();
                context.Users.DeleteObject( deletedUser);
                try
                {
                    context.SaveChanges();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                return true;
            }
        }

        public User Update(User u)
        {

            using (BSCEntities context = new BSCEntities())
            {
                // Only the six fields below are copied; every other column of the stored user
                // keeps its current value.
                User modified =  context.Users.Where(user => user.ID == u.ID).Single();
                modified.Login = u.Login;
                modified.Firstname =u.Firstname;
                modified.Lastname = u.Lastname;
                modified.Email = u.Email;
                modified.Role_FK = u.Role_FK;
                modified.Password = u.Password;

                context.SaveChanges();
                // Returns the argument passed in, not the entity loaded from the context.
                return u;
            }
        }

        public User GetUserByLogin(string login)
        {
            using (BSCEntities context = new BSCEntities())
            {
                // SingleOrDefault gives null when no user has this login and throws when two do.
                return context.Users.Where(user => user.Login == login).SingleOrDefault();
            }
        }

        public IList<User> GetAllUsers()
        {
            using (BSCEntities context = new BSCEntities())
            {
               List<User> users = context.Users.Select( user => user).ToList();
               return users;
            }
        }

        public IList<User> GetAllUsersByDepartment(int SBU_ID)
        {
            using (BSCEntities context = new BSCEntities())
            {
               // Gives an empty list when no user has this SBU_FK.
               List<User> users = context.Users.Where(user =>user.SBU_FK == SBU_ID).ToList();
               return users;
            }
        }
    }
}
