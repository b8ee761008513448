// The login window's string table is not in the source. This declaration only stands for it:
// each member returns its own name as its key, never the text behind it.
namespace BelmeRa
{
    /// <summary>
    /// Every member is a const string whose value is exactly its own identifier, produced by
    /// nameof, so a key cannot drift from its name on rename and can serve in switch cases and
    /// attribute arguments.
    /// </summary>
    public static class Elements
    {
        /// <summary>
        /// A lookup by this key receives the identifier text itself, not any display text behind
        /// it.
        /// </summary>
        public const string e05d4d9fd0153 = nameof(e05d4d9fd0153);
        public const string e0d0f3eadb98f = nameof(e0d0f3eadb98f);
        public const string e1f4728717143 = nameof(e1f4728717143);
        public const string e22c71fd9f24d = nameof(e22c71fd9f24d);
        public const string e25c6bd93bd09 = nameof(e25c6bd93bd09);
        /// <summary>
        /// Shorter identifiers such as this one follow the same rule: the value is the name as
        /// written, with no padding to match the others' length.
        /// </summary>
        public const string e28320ba0b1 = nameof(e28320ba0b1);
        public const string e38c8869bda92 = nameof(e38c8869bda92);
        public const string e3cfd50d8af30 = nameof(e3cfd50d8af30);
        public const string e42a79e94ac1c = nameof(e42a79e94ac1c);
        public const string e45a5d70fa5fb = nameof(e45a5d70fa5fb);
        /// <summary>
        /// Its value is these seven characters, so a case-sensitive or exact-match lookup has to
        /// use the name just as written here.
        /// </summary>
        public const string e55bb43 = nameof(e55bb43);
        public const string e55f28c11cfb1 = nameof(e55f28c11cfb1);
        public const string e702f712a5a4b = nameof(e702f712a5a4b);
        public const string e7bfb4bde6077 = nameof(e7bfb4bde6077);
        public const string e7d476243a814 = nameof(e7d476243a814);
        public const string e91fc3a532512 = nameof(e91fc3a532512);
        public const string e969d7098befd = nameof(e969d7098befd);
        public const string ea1bc1de92373 = nameof(ea1bc1de92373);
        public const string eaabccf13faf7 = nameof(eaabccf13faf7);
        public const string ed52a2de2bbcd = nameof(ed52a2de2bbcd);
        public const string ee36236a1d44a = nameof(ee36236a1d44a);
        public const string eef22adfb7f1a = nameof(eef22adfb7f1a);
        public const string ef250203903 = nameof(ef250203903);
        public const string ef90c23129e23 = nameof(ef90c23129e23);
    }
}
