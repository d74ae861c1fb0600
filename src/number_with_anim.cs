/*
 * Declares an internal class with only an empty constructor and no members.
 */
namespace TaggerLibCSharp
{
    using System.Windows;
    using System.Windows.Controls;
    using Microsoft.FSharp.Core;
    using static Tabbles_decl;

    internal class number_with_anim
    {
        public number_with_anim()
        {
        }
    };
}
