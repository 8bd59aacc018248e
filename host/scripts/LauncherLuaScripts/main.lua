-- Sample game script: returns the hook table that GameApp calls from the engine's frames.
local frames = 0
local app = {}

function app.awake()
    print("launcher main.lua: awake")
end

function app.start()
    print("launcher main.lua: start, " .. greeting("CommonLib"))
end

function app.update()
    frames = frames + 1
    if frames <= 3 or frames % 30 == 0 then
        print("launcher main.lua: update " .. frames)
    end
end

function app.late_update()
end

function app.fixed_update()
    return true
end

function app.destroy()
    print("launcher main.lua: destroy")
end

function app.onApplicationQuit()
    print("launcher main.lua: quit after " .. frames .. " updates")
end

return app
