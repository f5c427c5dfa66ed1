using System.DirectoryServices;

namespace Tests
{
    // Puts seeded directory state back after a test changed it.
    static class Seed
    {
        // Locks the account out again with failed binds, as the seed did (threshold 3).
        public static void LockOut(string user)
        {
            for (int i = 0; i < 4; i++)
            {
                try { new DirectoryEntry("LDAP://example.local", user + "@example.local", "wrong-password").RefreshCache(); } catch { }
            }
        }
    }
}
