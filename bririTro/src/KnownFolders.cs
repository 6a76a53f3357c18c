/*
 * Returns a folder path under the user profile for a KnownFolder, creating the folder when it is
 * missing.
 */
using System;
using System.IO;

namespace bririTro
{
    public static class KnownFolders
    {
        public static string GetPath(KnownFolder knownFolder)
        {
            string name = knownFolder == KnownFolder.SavedGames ? "Saved Games" : knownFolder == KnownFolder.SavedSearches ? "Searches" : knownFolder.ToString();
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), name);
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
