/*
 * Implements the user service over an Entity Framework context. Reads query one context kept for
 * the service object's life and copy rows into new UserDetail objects. Each write opens its own
 * context and returns SaveChanges' count.
 */
using System.Collections.Generic;
using System.Linq;

namespace WcfServiceApp
{
    public class MyService : IMyService
    {
        /// <summary>
        /// Used only by the two read methods; the write methods shadow it with a local context.
        /// </summary>
        WCFinMVCDBEntities db = new WCFinMVCDBEntities();
        public void DoWork()
        {
        }
        public List<UserDetail> GetAllUser()
        {
            List<UserDetail> LoginList = new List<UserDetail>();
            var query = from k in db.UserDetails
                        select k;
            foreach (var item in query)
            {
                UserDetail login = new UserDetail();
                login.Id = item.Id;
                login.Name = item.Name;
                login.Email = item.Email;
                LoginList.Add(login);
            }
            return LoginList;
        }
        // GET a UserDetail
        public UserDetail GetAllUserById(int Id)
        {
            var query = from k in db.UserDetails
                        where k.Id == Id
                        select k;
            // Created before the loop, so an unknown Id returns an empty object with Id 0, not
            // null; if several rows matched, the last would win.
            UserDetail login = new UserDetail();
            foreach (var item in query)
            {               
                login.Id = item.Id;
                login.Name = item.Name;
                login.Email = item.Email;
            }
            return login;
        }

        // Delete a UserDetail
        public int DeleteUserById(int Id)
        {
            using WCFinMVCDBEntities db = new WCFinMVCDBEntities();
            UserDetail login = new UserDetail();
            login.Id = Id;
            // Attaching a key-only stub as Deleted removes the row without loading it first;
            // SaveChanges then returns 1 for one removed row.
            db.Entry(login).State = System.Data.Entity.EntityState.Deleted;
            return db.SaveChanges();
        }

        // Save a new UserDetail
        public int AddUser(string Name, string Email)
        {
            using WCFinMVCDBEntities db = new WCFinMVCDBEntities();
            UserDetail user = new UserDetail();
            user.Name = Name;
            user.Email = Email;
            db.UserDetails.Add(user);
            return db.SaveChanges();
        }

        public int UpdateUser(int Id, string Name, string Email)
        {
            using WCFinMVCDBEntities db = new WCFinMVCDBEntities();
            UserDetail login = new UserDetail();
            login.Id = Id;
            login.Name = Name;
            login.Email = Email;
            // Marking the whole stub Modified writes every mapped column, so Name and Email both
            // overwrite the stored values.
            db.Entry(login).State = System.Data.Entity.EntityState.Modified;
            return db.SaveChanges();
        }
    }
}
