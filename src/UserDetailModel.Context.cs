/*
 * Database context that opens the connection named in configuration and exposes the user table as
 * a set.
 */
namespace WcfServiceApp
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class WCFinMVCDBEntities : DbContext
    {
        public WCFinMVCDBEntities()
            : base("name=WCFinMVCDBEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Entity Framework from building the model from code conventions.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<UserDetail> UserDetails { get; set; }
    }
}
