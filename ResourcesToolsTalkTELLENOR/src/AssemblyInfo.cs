using System.Reflection;
using System.Runtime.CompilerServices;
using System.Resources;
using System.Security;

[assembly: AssemblyTitle("ResourcesTELLENOR")]
[assembly: AssemblyProduct("ResourcesTELLENOR")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyVersion("4.5.18.27586")]
[assembly: AssemblyFileVersion("4.5.18.27586")]
[assembly: AssemblyCompany("Ixdalin Callalor AG")]

[assembly: InternalsVisibleTo("DaisyWCF, PublicKey=00240000048000009400000006020000002400005253413100040000010001009964b3b64840d61ce5f19e3215cdc0d66be585dacd7b2841dc50a2843437dcd83cf09d30e9c53a4ca34cec81f1095f8241b807bc9e57a2e1c070869991d34014468e9cb8b9c8b86266519b8649e78ba0475d23c8c1dbb564c12a6207a29288f3a68bd3ede1a77479feb5fcaa1a5c908561ae051d23b530089b1189e1b9c3a8")]
[assembly: NeutralResourcesLanguageAttribute("en-GB")]
