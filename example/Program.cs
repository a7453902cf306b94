/*
 * Builds a model with an Animator and a ModelController, then for each command-line argument sets
 * the stage number, sends Update and prints the flags left true.
 */
using System;
using System.Linq;
using UnityEngine;

GameObject model = new GameObject();
Animator animator = model.AddComponent<Animator>();
model.AddComponent<ModelController>();
model.SendMessage("Start");
string[] flags = { "RotationD", "RotationG", "Extension", "Flexion", "InclinaisonD", "InclinaisonG" };
foreach (string stage in args)
{
    Variables.StageID = int.Parse(stage);
    model.SendMessage("Update");
    // Only flags whose GetBool is true are printed, in the array's order.
    Console.WriteLine(stage + ": " + string.Join(" ", flags.Where(animator.GetBool)));
}
