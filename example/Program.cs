using System;
using System.Globalization;
using UHFReader7000Demo;

// Prints a few UI texts of the string table, the way the reader program shows them.
Console.WriteLine($"btn_inventory_stoping: {DemoString.btn_inventory_stoping}");

DemoString.Culture = new CultureInfo("fr-FR");
Console.WriteLine($"[{DemoString.Culture.Name}] {DemoString.log_connect_reader}");
DemoString.Culture = null;

Console.WriteLine($"log_set_power_succeed: {DemoString.ResourceManager.GetString("log_set_power_succeed")}");
