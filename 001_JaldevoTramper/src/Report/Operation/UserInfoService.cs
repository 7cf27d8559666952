using System;

namespace Jaldevo.Tramper.Service
{
    /// <summary>
    /// What the program knows of the signed-in user.
    /// </summary>
    public class UserInfoService
    {
        /// <summary>
        /// The kind of time the user sees dates in: local time unless set otherwise.
        /// </summary>
        public DateTimeKind Kind { get; set; } = DateTimeKind.Local;
    }
}
