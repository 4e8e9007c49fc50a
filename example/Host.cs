// The start: does the engine's part for the scripts in src/, and no more.
using System;
using System.Reflection;
using UnityEngine;

public class Host {
	
	public static void Load() {
		// Each public SoundManager field is filled by reflection: an AudioSource field gets its
		// own GameObject named after the field, and any other field gets a clip named after the
		// field, wrapped in a one-element array when the field is an array.
		SoundManager sounds = new GameObject("SoundManager").AddComponent<SoundManager>();
		foreach (FieldInfo field in typeof(SoundManager).GetFields()) {
			AudioClip clip = new AudioClip { name = field.Name };
			if (field.FieldType == typeof(AudioSource)) {
				field.SetValue(sounds, new GameObject(field.Name).AddComponent<AudioSource>());
			} else {
				field.SetValue(sounds, field.FieldType.IsArray ? new AudioClip[] { clip } : (object)clip);
			}
		}
		// Sources start with no clip, and Play prints the clip's name, so music needs a clip of
		// its own.
		sounds.musicSource.clip = new AudioClip { name = "music" };
		new GameObject("Controller").AddComponent<Controller>();
		new GameObject("AdManager").AddComponent<AdManager>();
		new GameObject("Goat") { tag = "Player" }.AddComponent<GoatController>();
		new GameObject("Pilot").AddComponent<PilotScript>();
		GameObject audience = new GameObject("Audience");
		audience.AddComponent<Animation>();
		audience.AddComponent<Collider>();
		audience.AddComponent<ObjectScript>();
		// This child is also named Audience, but Do's Find returns the parent because it was added
		// to the list first.
		new GameObject("Audience").AddComponent<Renderer>().transform.parent = audience.transform;
		// Every object gets Awake before any gets Start; objects that Do creates later get
		// neither.
		foreach (string message in new string[] { "Awake", "Start" }) {
			foreach (GameObject o in GameObject.all) {
				o.SendMessage(message, null);
			}
		}
	}
	
	public static void Do(string line) {
		double seconds;
		if (double.TryParse(line, out seconds)) {
			// Each frame is 0.1 s, so "0.9" runs 9 frames and "1" runs 10.
			for (int frame = 0; frame < Math.Round(seconds * 10); frame++) {
				MonoBehaviour.Step(0.1f);
			}
			return;
		}
		bool tap = line.EndsWith("Button");
		GameObject target = GameObject.all.Find(o => o.name == line);
		if (!target) {
			target = new GameObject(line);
			if (tap) {
				target.AddComponent<TapHandler>();
			} else {
				target.AddComponent<ObjectScript>();
			}
		}
		target.SendMessage(tap ? "OnClick" : "OnCollisionEnter", new Collision { gameObject = GameObject.all.Find(o => o.tag == "Player") });
	}
	
	public static void Main() {
		Load();
		string line;
		while ((line = Console.ReadLine()) != null) {
			Do(line);
		}
	}
}
