namespace ExtensityMethodLibrary { }
