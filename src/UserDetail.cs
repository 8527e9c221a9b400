/*
 * Plain data holder for a user row: numeric Id, name and email.
 */
namespace WcfServiceApp
{
    public partial class UserDetail
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
    }
}
