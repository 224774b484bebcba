/*
 * Declares read-only metadata for a command-line callable item: global and localized names, group,
 * flags, help file and topic, and a context menu extension type.
 */
using System;

namespace Teigha.Runtime
{
    public interface ICommandLineCallable
    {
        System.Type ContextMenuExtensionType { get; }

        Teigha.Runtime.CommandFlags Flags { get ; }

        string GlobalName { get; }

        string GroupName { get ; }

        string HelpFileName { get; }

        string HelpTopic { get; }

        string LocalizedNameId { get ; }

    }
}
