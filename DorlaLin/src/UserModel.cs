namespace DorlaLin
{
    public class UserModel
    {
        public int Id { get; set; }
        public string UserFirstName { get; set; }
        public string UserLastName { get; set; }
        public string EmailId { get; set; }
        public string MobileNo { get; set; }
        public string HostName { get; set; }
        public string UserName { get; set; }
        public string CreatedOn { get; set; }
        public string UpdatedOn { get; set; }
        public bool IsActive { get; set; }
    }
}
