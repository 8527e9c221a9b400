/*
 * xUnit tests that run MyService against the real database through WCFinMVCDBEntities; each test
 * adds its own user with a unique email, then checks the service's results.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Xunit;

namespace WcfServiceApp.Tests
{
    public class MyServiceTests
    {
        static int Add()
        {
            // A GUID-based email lets Single find this row even when earlier runs left other users
            // named Ann.
            var email = Guid.NewGuid() + "@test";
            Assert.Equal(1, new MyService().AddUser("Ann", email));
            return new WCFinMVCDBEntities().UserDetails.Single(u => u.Email == email).Id;
        }

        [Fact]
        public void AddUserSavesTheUser() => Add();

        [Fact]
        public void GetAllUserListsTheUser()
        {
            var id = Add();
            Assert.Equal("Ann", new MyService().GetAllUser().Single(u => u.Id == id).Name);
        }

        [Fact]
        public void GetAllUserByIdGivesTheUserOrAnEmptyOne()
        {
            Assert.Equal("Ann", new MyService().GetAllUserById(Add()).Name);
            // An unknown id is expected to yield an empty user with Id 0, not null.
            Assert.Equal(0, new MyService().GetAllUserById(-1).Id);
        }

        [Fact]
        public void UpdateUserChangesNameAndEmail()
        {
            var id = Add();
            Assert.Equal(1, new MyService().UpdateUser(id, "Bob", "bob@test"));
            var user = new MyService().GetAllUserById(id);
            Assert.Equal(("Bob", "bob@test"), (user.Name, user.Email));
        }

        [Fact]
        public void DeleteUserByIdRemovesTheUserAndThrowsForAMissingOne()
        {
            var id = Add();
            Assert.Equal(1, new MyService().DeleteUserById(id));
            // Deleting the same id a second time is expected to throw a concurrency exception,
            // since no row is affected.
            Assert.Throws<DbUpdateConcurrencyException>(() => new MyService().DeleteUserById(id));
        }
    }
}
