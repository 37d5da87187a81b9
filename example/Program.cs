// The start: does the engine's part. It builds the scene that the editor would have saved, runs the
// frames and presses the menu's buttons.
using System;
using ProjectBeer;
using ProjectBeer.Efectos;
using ProjectBeer.Interfaz;
using UnityEngine;
using UnityEngine.UI;

HUD hud = null;
Flotar flotante = null;

// The builder runs only inside a later Motor.Fotograma, once a load of this name is pending. Until
// that frame runs, hud and flotante stay null.
Motor.Escena("Escenario_Juego", () =>
{
    new GameObject("Personaje").AddComponent<Personaje>();
    hud = new GameObject("HUD").AddComponent<HUD>();
    hud.Slider_Embriaguez = new GameObject("Slider_Embriaguez").AddComponent<Slider>();
    hud.Slider_Alcohol = new GameObject("Slider_Alcohol").AddComponent<Slider>();
    hud.Dialogos.Add(new GameObject("Dialogo").AddComponent<Text>());
    hud.Dialogos.Add(new GameObject("Dialogo_Sombra").AddComponent<Text>());
    // The command-line arguments become the lines the HUD picks its dialog from.
    hud.Textos.AddRange(args);
    flotante = new GameObject("Flotante").AddComponent<Flotar>();
    new GameObject("Camara").AddComponent<postpro_Drunk>();
});

Menu menu = new GameObject("Menu").AddComponent<Menu>();
Console.WriteLine("Menu: Play");
menu.Iniciar();

string dialogo = null;
// 300 frames of 1/30 s make 10 s of game time.
for (int fotograma = 1; fotograma <= 300; fotograma++)
{
    Motor.Fotograma(1f / 30);
    // A line is printed only when the first dialog label changes, so each newly shown letter gives
    // one line.
    if (hud.Dialogos[0].text != dialogo)
    {
        dialogo = hud.Dialogos[0].text;
        Console.WriteLine($"{fotograma / 30f,5:0.00}s  \"{dialogo}\"  Embriaguez {hud.Slider_Embriaguez.value:0.00}  Alcohol {hud.Slider_Alcohol.value:0.00}");
    }
    // Every 15 frames is every 0.5 s of game time.
    if (fotograma % 15 == 0)
    {
        Console.WriteLine($"{fotograma / 30f,5:0.00}s  Flotante y = {flotante.transform.position.y:0.00}");
    }
}

Console.WriteLine("Menu: Quit");
menu.Salir();
// Frames keep running only while Motor.Activo is still true after Salir.
while (Motor.Activo)
{
    Motor.Fotograma(1f / 30);
}
