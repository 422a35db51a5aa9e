#:project ../src/Code/SytanexH3C/SytanexH3C.csproj
using System;
using ixbetra;

// Does the part of the COM client that creates "IxbeTra" on Windows.
public class Example
{
    /// <summary>
    /// Takes a file path, then XML text; fewer than two arguments throws.
    /// </summary>
    public static void Main(string[] args)
    {
        IHwH3Interface component = new SytanexH3Class();
        Console.WriteLine("Version: " + component.Version());
        Console.WriteLine("File check: [" + component.XmlFileSyntaxCheck(args[0]) + "]");
        Console.WriteLine("String check: [" + component.XmlStringSyntaxCheck(args[1]) + "]");
    }
}
