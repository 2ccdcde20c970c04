/*
 * Static state shared by every REST client and form: the JWT each request sends, the API base
 * address, the form colours and the profile of the signed-in user.
 */
using System.Drawing;

namespace id.go.torlator.mhdoc.Helper
{
    /// <summary>
    /// Session state of the signed-in user (filled by AuthController.Login and AuthRest) and the
    /// colours every form takes on.
    /// </summary>
    public static class Globals
    {
        /// <summary>
        /// Each REST class builds its JwtAuthenticator from this value, so AuthRest.GetApiToken
        /// must succeed before any other API call is made.
        /// </summary>
        public static string ApiToken { get; set; }
        public static string ApiAppBaseUrl { get; set; }

        public static Color PrimaryBgColor { get; set; } = Color.White;
        public static Color PrimaryButtonBar { get; set; } = Color.FromArgb(240, 244, 250);

        /// <summary>
        /// Null until sign-in fills it; ChatRest and ArsipRest put it straight into their requests.
        /// </summary>
        public static int? UserId { get; set; }
        public static string UserLogin { get; set; }
        public static string UserNip { get; set; }
        public static string UserNamaLengkap { get; set; }
        public static int? UserOpdId { get; set; }
        public static string UserOpdSingkat { get; set; }
        public static string UserOpdLengkap { get; set; }
        public static string UserGrup { get; set; }
        public static string UserJabatan { get; set; }
        public static string UserEmail { get; set; }
        public static bool UserOpdAdmin { get; set; }
        public static string UserPwd { get; set; }
    }
}
