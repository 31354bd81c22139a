// Replacement of the uScript runtime, written from the graphs' calls: the attributes that describe
// nodes and graphs to the uScript editor. They carry no behaviour here.
using System;

[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
public class FriendlyNameAttribute : Attribute
{
	public FriendlyNameAttribute(string name) { }
	public FriendlyNameAttribute(string name, string desc) { }
}

[AttributeUsage(AttributeTargets.All)]
public class NodePath : Attribute { public NodePath(string value) { } }

[AttributeUsage(AttributeTargets.All)]
public class NodeToolTip : Attribute { public NodeToolTip(string value) { } }

[AttributeUsage(AttributeTargets.All)]
public class NodeHelp : Attribute { public NodeHelp(string value) { } }

[AttributeUsage(AttributeTargets.All)]
public class NodeCopyright : Attribute { public NodeCopyright(string value) { } }

[AttributeUsage(AttributeTargets.All)]
public class NodeAuthor : Attribute { public NodeAuthor(string value, string url) { } }

[AttributeUsage(AttributeTargets.All)]
public class SocketState : Attribute { public SocketState(bool visible, bool locked) { } }

/// <summary>A socket's default value in the editor.</summary>
[AttributeUsage(AttributeTargets.All)]
public class DefaultValueAttribute : Attribute { public DefaultValueAttribute(object o) { } }
