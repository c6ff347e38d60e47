/*
 * Declares three roles, numbered implicitly from zero.
 */
namespace GridUsingJQueryDateTimePicker.Models
{
    public enum Role
    {
        /// <summary>
        /// Being zero, Admin is any unset Role's default.
        /// </summary>
        Admin,
        User,
        Guest,
    }
}
