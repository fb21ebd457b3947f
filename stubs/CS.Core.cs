// Stand-in for the host's code generator (CS.Core): the board's sketch is the template's text
// followed by the AI's C code. The key is the host's; this stand-in decodes nothing.
namespace CS.Core
{
    public static class System
    {
        public static void Generate(string key, string template, string ai_file, string cpp_file)
        {
            string code = global::System.IO.File.ReadAllText(template) + global::System.IO.File.ReadAllText(ai_file);
            global::System.IO.File.WriteAllText(cpp_file, code);
        }
    }
}
