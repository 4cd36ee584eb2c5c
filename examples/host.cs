#:project ../src/plugin/Plugin.csproj
// Plays iiko Front's part: creates the plug-in, then unloads it.
new Plugin.IxtanoPlugin().Dispose();
