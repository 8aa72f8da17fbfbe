using System.Runtime.Serialization;

namespace Quataza.Models.Enums
{
    /// <summary>
    /// Main tabs, in declared order.
    /// </summary>
    public enum TabPage
    {
        Product,
        Scan,
        Assistance,
        MyQuataza,
        Home = Product,
        SCAN = Scan,
        Advice = Assistance,
    }

    /// <summary>
    /// Sign-in results. SuccessFromCache is separate from Success, so a cached profile can be told
    /// apart from a fresh sign-in.
    /// </summary>
    public enum UserProfileStatus
    {
        //Ont ne se connecte pas sur le site
        Forbidden,

        //Ont se connecte sur le site mais le login est mauvais
        BadLogin,

        //Ont se connecte sur le site mais le mot de passe est mauvais
        BadPassword,

        //Aucun identifiant de récupérés 
        NoUserLoginInformations,

        SuccessFromCache,

        //Connecté
        Success,
        Fail,

        Error401Forbidden = Forbidden,
        ErrorWrongMail = BadLogin,
        LoginError = BadLogin,
        ErrorEmptyPassword = BadPassword,
        PasswordError = BadPassword,
        ErrorNotLoggedIn = NoUserLoginInformations,
        SuccessFromMemory = SuccessFromCache,
        NotCompleted = SuccessFromCache,
        Valid = Success,
        Error = Fail,
        ErrorWrongLoginOrPassword = Fail
    }

    public enum MainServiceStatus
    {
        Success,
        Fail,
        Ok = Success,
        NetworkError = Fail
    }

    public enum SearchResultType
    {
        Product,
        System
    }

    public enum OnboardingPage
    {
        Products,
        Assistance,
        Profil,
        Scanner,
        FirstPicture = Products,
        SecondPicture = Assistance,
        ThirdPicture = Profil,
        FourthPicture = Scanner
    }

    /// <summary>
    /// EnumMember gives the lowercase text form used when the value is serialized by a converter
    /// that honours the attribute.
    /// </summary>
    public enum FontType
    {
        [EnumMember(Value = "latin")]
        Latin,

        [EnumMember(Value = "chinese")]
        Chinese,

        [EnumMember(Value = "cyrillic")]
        Cyrillic,

        [EnumMember(Value = "thai")]
        Thai,

        Poppins = Latin
    }
}
