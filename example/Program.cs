// Does the engine's part: creates the scripts, makes each line of standard input a frame and calls Start and Update.
using UnityEngine;

var camera = new CameraController();
var animator = new Animator();
var cube = new ResetPosition();
cube.components.Add(animator);
cube.SendMessage("Start");
Time.deltaTime = 0.1f;
string line;
while ((line = Console.ReadLine()) != null)
{
    Input.frame = line;
    camera.SendMessage("Update");
    // The cube's animation: a one-second loop that moves it along z.
    animator.stateInfo.normalizedTime += Time.deltaTime;
    cube.transform.Translate(new Vector3(0, 0, 1));
    cube.SendMessage("Update");
    Console.WriteLine($"camera at {camera.transform.position} turned {camera.transform.rotation.eulerAngles}, cube at {cube.transform.position}");
}
