// The start: builds the scene and plays the engine's events.
using System;
using UnityEngine;

GameObject dialog = new("FirstDialog");
dialog.SetActive(false);
GameObject glass = new("Glass");
GameObject baseNew = new("ButtonBaseNew");
// Both bodies start kinematic, so each is reported as not falling until a script clears the flag.
glass.AddComponent<Rigidbody2D>().isKinematic = baseNew.AddComponent<Rigidbody2D>().isKinematic = true;
glass.AddComponent<BoxCollider2D>();
glass.AddComponent<GlassSctipt>();
new GameObject("Player").AddComponent<PlayerController>().glass = glass;
GameObject pressable = new("ButtonPressable");
// With ButtonPressable parented under ButtonBase, the stub's Destroy of ButtonBase also removes
// ButtonPressable.
pressable.transform.parent = new GameObject("ButtonBase").transform;
pressable.AddComponent<ButtonPress>().firstDialog = dialog;
baseNew.AddComponent<BoxCollider2D>().isTrigger = true;
baseNew.AddComponent<MakeKinematic>();
GameObject pressableNew = new("ButtonPressableNew");
pressableNew.AddComponent<BoxCollider2D>();
baseNew.AddComponent<SpriteRenderer>().maskInteraction =
    pressableNew.AddComponent<SpriteRenderer>().maskInteraction = SpriteMaskInteraction.VisibleInsideMask;
new GameObject("Global Floor").AddComponent<BoxCollider2D>();

foreach (string e in args)
{
    // Splits into at most three parts: "click ButtonPressable" gives two words, while "x
    // ButtonBaseNew Glass" puts the receiver in words[1] and the colliding object in words[2], and
    // words[0] is then not read.
    string[] words = e.Split(' ', 3);
    // Find skips inactive or removed objects, so a click on one of them does nothing through the
    // null-conditional call.
    if (words[0] == "click")
        GameObject.Find(words[1])?.SendMessage("OnMouseDown");
    else
        GameObject.Find(words[1]).SendMessage("OnTriggerEnter2D", GameObject.Find(words[2]).GetComponent<Collider2D>());
    // Falling is reported as the inverse of isKinematic.
    Console.WriteLine($"{e}: glass falls {!glass.GetComponent<Rigidbody2D>().isKinematic}, dialog shown {dialog.activeSelf}"
        + $", button there {GameObject.Find("ButtonPressable") != null}, mask {pressableNew.GetComponent<SpriteRenderer>().maskInteraction}"
        + $", base falls {!baseNew.GetComponent<Rigidbody2D>().isKinematic}, solid {!baseNew.GetComponent<BoxCollider2D>().isTrigger}");
}
