/*
 * Builds a scene for GameManager and drives it from the command line. CreateScene adds one pose
 * and one button with two children for each POSE_TYPE value, then sends Start. Main applies each
 * argument as a pose index, runs 30 Update frames and prints the camera's resulting position and
 * angles.
 */
using System;
using UnityEngine;

public static class Program
{
    public static GameManager CreateScene()
    {
        GameManager manager = new GameManager { Poses = new GameObject(), Btns = new GameObject(), cameraView = new GameObject().transform };
        for (int i = 0; i < Enum.GetValues<POSE_TYPE>().Length; i++)
        {
            Transform pose = new GameObject().transform;
            pose.SetParent(manager.Poses.transform);
            pose.localPosition = new Vector3(i, 1, -2);
            // The yaw per index is 350, 10, 30, 50 for i = 0..3, and the modulo keeps 350 + 20i
            // inside 0–360.
            pose.localEulerAngles = new Vector3(0, (350 + 20 * i) % 360, 0);
            Transform btn = new GameObject().transform;
            btn.SetParent(manager.Btns.transform);
            new GameObject().transform.SetParent(btn);
            new GameObject().transform.SetParent(btn);
        }
        manager.SendMessage("Start");
        return manager;
    }

    public static void Main(string[] args)
    {
        GameManager manager = CreateScene();
        foreach (string arg in args)
        {
            int index = int.Parse(arg);
            manager.ChangePose(index);
            for (int frame = 0; frame < 30; frame++)
            {
                manager.SendMessage("Update");
            }
            Console.WriteLine($"{(POSE_TYPE)index}: {manager.cameraView.localPosition} {manager.cameraView.localEulerAngles}");
        }
    }
}
