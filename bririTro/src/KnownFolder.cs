/*
 * Lists eleven user profile folder kinds, numbered implicitly from zero in declaration order.
 */
namespace bririTro
{
    public enum KnownFolder
    {
        Contacts,
        Desktop,
        Documents,
        Downloads,
        Favorites,
        Links,
        Music,
        Pictures,
        SavedGames,
        SavedSearches,
        Videos
    }
}
