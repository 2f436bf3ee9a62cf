// The start: plays the host's part, which Unity plays in the game, with the real scripts of src/ on
// the stand-in engine. Its output is the engine's log.
using UnityEngine;
using static Scenes;

Random.InitState(1);

// The main menu: click to continue, how to play, credits, play, then a mode button.
Engine.NewScene();
MainMenu();
Run(1);
Find<clic_to_continue>().clicOnClicToContinue();
Run(2);
Find<enable_HTP>().enableHTP();
Run(2);
Find<enable_credit_2_1>().enableCREDIT();
Run(2);
Find<play>().clicOnPlay();
Run(2);
Find<load_level>().changeToScene(1);

// The level: shots, one hitting a monster, a crystal, the teleporter, a pause, then the round to its end.
Engine.NewScene();
Level();
GameObject player = GameObject.Find("collision_player");
Run(2);
Engine.Press("Fire1");
Run(0.2f);
Engine.Press("Fire1");
Run(0.5f);
Engine.Press("Fire1");
Run(0.1f);
Engine.Contact(GameObject.Find("shoot_collider_1(Clone)"), GameObject.Find("monstre_1"));
Engine.Contact(GameObject.Find("shoot_visual_1(Clone)"), GameObject.Find("monstre_1"));
Run(9);
Engine.Contact(player, GameObject.Find("cristal"));
Run(1);
Engine.Contact(player, GameObject.Find("teleporter_1"));
Run(1);
Engine.Press(KeyCode.Escape);
Run(3);
Engine.Press(KeyCode.P);
Run(120);
