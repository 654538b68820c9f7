/*
 * Starts a TaskScan on a Basket, prints its data events, status and refresh count, then stops it.
 */
#:project ../src
using Sdp.InterfaceFramework.Common;
var basket = new Basket();
var egg = new taskScan.TaskScan(null) { Basket = basket };
egg.EggDataEvent += (sender, e) => Console.WriteLine(e);
egg._Start(null);
Console.WriteLine($"{egg.Status}, refreshes: {basket.Refreshes}");
egg._Stop();
Console.WriteLine(egg.Status);
