/*
 * Prints three JayClass results from two command-line arguments; the second must parse as an
 * integer.
 */
using System;
using busLayer;

class Program
{
	static void Main(string[] args)
	{
		JayClass jay = new JayClass();
		Console.WriteLine(jay.MyLog(args[0]));
		Console.WriteLine(jay.MyLogi(args[0], int.Parse(args[1]), DateTime.Now, 0m));
		Console.WriteLine(jay.MyLogs(args[0], args[1]));
	}
}
