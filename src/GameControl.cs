/*
 * Holds run stats and five achievement flags on a shared static instance set in Awake, which
 * reloads the flags from playerInfo.dat as space-separated True/False words that Save writes back.
 */
using System;
using System.IO;
using UnityEngine;

public class GameControl : MonoBehaviour
{
    public static GameControl control;
    public float speed;
    public int levelHerring;
    public int headsBusted;
    public float metres;
    public float totalMetresRan;
    public bool[] acheivements = new bool[5];
    string path;

    void Awake()
    {
        // Each new instance's Awake replaces the shared static reference, so the last one awakened
        // wins.
        control = this;
        path = Application.persistentDataPath + "/playerInfo.dat";
        if (File.Exists(path))
        {
            acheivements = Array.ConvertAll(File.ReadAllText(path).Split(' '), bool.Parse);
        }
    }

    public void Save()
    {
        File.WriteAllText(path, string.Join(" ", acheivements));
    }
}
