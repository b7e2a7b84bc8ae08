/*
 * Opens the first argument's file in the SyntaxEdit control, prints its first row, inserts a
 * comment row and saves the result under the second argument's name. It prints each cursor move
 * the control reports.
 */
using System;
using XtremeSyntaxEdit;

namespace SyntaxEditExample
{
    // Hosts the SyntaxEdit ActiveX control: needs Windows with the control registered.
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("usage: SyntaxEditExample.exe <file to open> <file to save as>");
                return 1;
            }

            SyntaxEdit edit = new SyntaxEdit();
            // The handler is subscribed before OpenFile and InsertRow, so any cursor moves those
            // calls cause are printed too.
            edit.CurPosChanged += (row, col) => Console.WriteLine("cursor at row " + row + ", column " + col);

            edit.OpenFile(args[0]);
            Console.WriteLine("row 1: " + edit.get_RowText(1));
            edit.InsertRow(1, "// inserted by SyntaxEditExample");
            edit.SaveFileAs(args[1]);
            Console.WriteLine("saved " + args[1]);
            return 0;
        }
    }
}
