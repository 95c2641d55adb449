using System;

/// <summary>
/// The special "void type" is implemented by this library.
/// It only has a private constructor, so you cannot create instances of it.
/// </summary>
public sealed class _void { private _void() { throw new InvalidOperationException(); } }
