/*
 * Service contract that exposes adding, listing, fetching, updating and deleting user records to
 * clients.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace WcfServiceApp
{
    [ServiceContract]
    public interface IMyService
    {
        [OperationContract]
        List<UserDetail> GetAllUser();


        [OperationContract]
        int AddUser(string Name, string Email);

        /// <summary>
        /// Returns one user, the one whose Id matches, despite the plural name.
        /// </summary>
        [OperationContract]
        UserDetail GetAllUserById(int Id);

        [OperationContract]
        int UpdateUser(int Id, string Name, string Email);

        [OperationContract]
        int DeleteUserById(int Id);
    }
}
