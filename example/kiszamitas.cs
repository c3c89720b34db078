/*
 * Prints kiszamitas's result for the first command-line argument.
 */
#:project ../src
System.Console.WriteLine(Feleves.fuggveny.kiszamitas(args[0]));
