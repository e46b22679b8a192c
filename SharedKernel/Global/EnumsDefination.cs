/*
 * Request states; Pending has the underlying value 0, the enum default.
 */
namespace SharedKernel.Global
{
    public static class EnumsDefination
    {
        public enum RequestStatus
        {
            Pending,
            Approved,
            Rejected
        }
    }
}
