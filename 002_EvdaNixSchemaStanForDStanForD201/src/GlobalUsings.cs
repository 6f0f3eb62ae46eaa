global using OneOf;
global using System;
global using System.CodeDom.Compiler;
global using System.ComponentModel;
global using System.Diagnostics;
global using System.Xml.Serialization;
