// Stand-in for the car-physics asset's wheel collider (the car physics is not rebuilt).
// dpal is 1 while the car's wheels slide sideways, else 0; whatever drives the car (the player
// program's input, or a test) sets it.
public class RCC_WheelCollider
{
    public static int dpal;
}
